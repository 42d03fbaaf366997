using System.Linq;
using System.Windows.Forms;
using System.Xml;
using OfficeHost;
using Prirevia.Office.Framework;
using Xunit;

namespace Prirevia.Tests
{
    /// <summary>
    /// Starts the add-in in the Office stand-in (stubs/OfficeHost) as Excel does and uses its ribbon.
    /// </summary>
    public class AddinStartTests
    {
        [Fact]
        public void StartButtonsRouteBackToTheirPlugins()
        {
            var host = new HostWindow("Excel");
            host.Start();
            Assert.Null(host.LastError);
            Assert.Equal("http://schemas.microsoft.com/office/2009/07/customui", host.RibbonXml.DocumentElement.NamespaceURI);
            // Office may ask again: the same XML, not a second registration.
            var again = new XmlDocument();
            again.LoadXml((string)host.Call("GetCustomUI", "Microsoft.Excel.Workbook"));
            Assert.Equal(host.RibbonXml.OuterXml, again.OuterXml);

            var starts = host.RibbonXml.SelectNodes("//*[starts-with(@id,'btnStartQQ')]").Cast<XmlElement>().ToList();
            Assert.Equal(Service.Instance.PluginManager.Plugins.Count, starts.Count);
            foreach (var button in starts)
            {
                var plugin = Service.Instance.PluginManager.Plugins[button.GetAttribute("id").Split(new[] { "QQ" }, 0)[1]];
                Assert.Equal(plugin.AppName, host.Label(button));
            }

            // The welcome plug-in's start button shows its pane in the task pane.
            host.Click("btnStartQQWELCOMEQQAddin");
            Assert.Null(host.LastError);
            var main = host.Panes.First();
            Assert.True(main.Visible);
            Assert.Contains(Service.Instance.PluginManager.Plugins["WELCOME"].ActionPane, ((Control)main.ContentControl).Controls[0].Controls.Cast<Control>());
            host.Shutdown();
            Assert.Null(host.LastError);
        }
    }
}
