using System.Linq;
using System.Windows.Forms;
using System.Xml;
using OfficeHost;
using OfficeStandIn;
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
            // HostWindow takes the product name; Start without an application object is used here
            // for Excel.
            var host = new HostWindow("Excel");
            host.Start();
            Assert.Null(host.LastError);
            // Office may ask again: the same XML, not a second registration.
            var again = new XmlDocument();
            again.LoadXml((string)host.Call("GetCustomUI", "Microsoft.Excel.Workbook"));
            Assert.Equal(host.RibbonXml.OuterXml, again.OuterXml);

            // Start button ids carry the plug-in key between "QQ" separators:
            // "btnStartQQWELCOMEQQAddin" splits into "btnStart", "WELCOME" and "Addin", so element
            // [1] is the key that indexes Plugins.
            var starts = host.RibbonXml.SelectNodes("//*[starts-with(@id,'btnStartQQ')]").Cast<XmlElement>().ToList();
            // There is exactly one start button per loaded plug-in, no more and no fewer.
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
            // The action panes sit one level down, inside the first child of the pane's content
            // control.
            Assert.Contains(Service.Instance.PluginManager.Plugins["WELCOME"].ActionPane, ((Control)main.ContentControl).Controls[0].Controls.Cast<Control>());
            host.Shutdown();
            Assert.Null(host.LastError);
        }

        [Theory]
        [InlineData("12.0", "http://schemas.microsoft.com/office/2006/01/customui")]
        [InlineData("14.0", "http://schemas.microsoft.com/office/2009/07/customui")]
        public void RibbonNamespaceFollowsTheOfficeVersion(string version, string customUI)
        {
            var host = new HostWindow("Word");
            var word = new WordApplication();
            // Version is set before Start, because the ribbon namespace is taken from it when the
            // add-in starts.
            word.Set("Version", version);
            host.Start(word);
            Assert.Null(host.LastError);
            Assert.Equal(customUI, host.RibbonXml.DocumentElement.NamespaceURI);
            host.Shutdown();
        }
    }
}
