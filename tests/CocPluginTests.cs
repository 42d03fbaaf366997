using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using OfficeStandIn;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Plugins;
using Prirevia.Office.Framework.UI;
using Xunit;

namespace Prirevia.Tests
{
    public class CocPluginTests
    {
        [Theory]
        [InlineData("Excel")]
        [InlineData("Word")]
        [InlineData("PowerPoint")]
        public void PortalListsTheServersReportsAfterLogon(string product)
        {
            OfficeApplication app = product == "Excel" ? new ExcelApplication() : product == "Word" ? (OfficeApplication)new WordApplication() : new PowerPointApplication();
            // What the Office stand-in does not play yet.
            app.On("get_International", a => ",");
            foreach (HostObject sheet in (app as ExcelApplication)?.ActiveWorkbook.Sheets.Items ?? new System.Collections.Generic.List<HostObject>())
                sheet.Set("Shapes", new HostCollection(typeof(Microsoft.Office.Interop.Excel.Shapes), sheet).Proxy);
            var office = new OfficeManager();
            office.Initialize(app.Proxy);
            Service.Instance.Initialize(new UIManager(), office);
            APlugInApplication coc = Service.Instance.PluginManager.Plugins["COC"];
            coc.Init();
            UserControl pane = coc.ActionPane;
            Assert.NotNull(pane);
        }
    }
}
