using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using OfficeStandIn;
using Prirevia.DALBENOR.CommonUI.ActionPane;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Communications;
using Prirevia.Office.Framework.DataSource;
using Prirevia.Office.Framework.Plugins;
using Prirevia.Office.Framework.UI;
using Xunit;
using BaseReportElement = Prirevia.DALBENOR.Engine.ReportData.BaseReportElement;
using Page = Prirevia.DALBENOR.Engine.ReportData.Page;
using Report = Prirevia.DALBENOR.Engine.ReportData.Report;

namespace Prirevia.Tests
{
    /// <summary>The COC plug-in started in the in-memory Excel and logged on to the report-server stand-in.</summary>
    public abstract class ExcelCocSession : IDisposable
    {
        protected readonly ExcelApplication m_Excel = new ExcelApplication();
        protected readonly string m_Data = Path.Combine(Path.GetTempPath(), "biserver-" + Guid.NewGuid().ToString("N"));
        readonly BIServer.Server m_Server;
        protected readonly IDataSource m_Ds;
        protected readonly ucActionPane m_Pane;

        /// <summary>OfficeHost's window when the add-in was started in it, as Office does.</summary>
        protected readonly OfficeHost.HostWindow m_Host;

        protected ExcelCocSession() : this(false)
        {
        }

        /// <summary>basicRealm: the server asks for HTTP Basic credentials (server.xml's basicRealm), and no logon is made here.</summary>
        protected ExcelCocSession(bool inHost, string basicRealm = null)
        {
            if (inHost)
            {
                // Office starts the add-in; the user clicks the plug-in's start button.
                m_Host = new OfficeHost.HostWindow("Excel");
                m_Host.Start(m_Excel);
                m_Host.Click("btnStartQQCOCQQAddin");
            }
            else
            {
                var office = new OfficeManager();
                office.Initialize(m_Excel.Proxy);
                Service.Instance.Initialize(new UIManager(), office);
                Service.Instance.PluginManager.Plugins["COC"].Init();
            }
            m_Pane = (ucActionPane)Service.Instance.PluginManager.Plugins["COC"].ActionPane;

            // The server reads a copy of the data, so that a test may change it.
            Directory.CreateDirectory(m_Data);
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BIServer")))
                File.Copy(file, Path.Combine(m_Data, Path.GetFileName(file)));
            if (basicRealm != null)
                File.WriteAllText(Path.Combine(m_Data, "server.xml"), File.ReadAllText(Path.Combine(m_Data, "server.xml")).Replace("<server ", "<server basicRealm=\"" + basicRealm + "\" "));
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            m_Server = new BIServer.Server(m_Data);
            m_Server.Start(port);
            m_Ds = Service.Instance.CommManager.GetDatasource("BIServer", "http://127.0.0.1:" + port + "/bi/cgi-bin/disp.cgi");
            if (basicRealm == null)
                Assert.True(m_Ds.Logon(LogonType.Namespace, new DataSourcePropertiesCollection("namespace=Local;username=alice;password=alice1")));
        }

        public void Dispose()
        {
            Service.Instance.CommManager.DeleteServers(new System.Collections.Generic.List<ConnectionInfo> { new ConnectionInfo(m_Ds) });
            m_Host?.Shutdown();
            m_Server.Dispose();
            Directory.Delete(m_Data, true);
        }

        /// <summary>Pumps messages until the plug-in's asynchronous work has put cells in the sheet (or 20 s pass).</summary>
        protected static void Wait(Func<bool> done)
        {
            for (var clock = Stopwatch.StartNew(); !done() && clock.ElapsedMilliseconds < 20000;)
                Application.DoEvents();
        }

        protected PortalNode Node(string name) =>
            m_Ds.GetInterface<IContentStore>().PortalTree("/content/folder[@name='Samples']/package[@name='Sales']/*").Cast<PortalNode>().First(n => n.DefaultName == name);
    }

    /// <summary>The COC plug-in's report jobs in the in-memory Excel against the report-server stand-in.</summary>
    public class ExcelImportTests : ExcelCocSession
    {
        /// <summary>Imports "Top Products" as a drop on the sheet does (no wizard) and waits for its rows.</summary>
        ExcelWorksheet Import()
        {
            m_Pane.ImportReport(Node("Top Products"), false);
            ExcelWorksheet sheet = m_Excel.ActiveWorkbook.ActiveSheet;
            Wait(() => sheet.Cells.Values.Any(c => "Trail Boots".Equals(c.Value)));
            return sheet;
        }

        [Fact]
        public void ImportThroughTheWizardShowsTheReportInTheSheet()
        {
            // The user clicks Finish as soon as the wizard shows.
            var finish = new Timer { Interval = 100 };
            finish.Tick += (s, e) => Application.OpenForms.OfType<Prirevia.DALBENOR.CommonUI.ImportWizard>().FirstOrDefault()?.bnFinish.PerformClick();
            finish.Start();
            m_Pane.ImportReport(Node("Top Products"), true);
            ExcelWorksheet sheet = m_Excel.ActiveWorkbook.ActiveSheet;
            Wait(() => sheet.Shapes.Items.Count > 0);
            finish.Stop();
            Assert.Equal(new object[] { "Product", "Trail Boots", "Footwear" }, new[] { sheet[2, 1], sheet[3, 1], sheet[3, 2] });
            Assert.Equal("='Sheet1'!$A$2:$C$6", m_Excel.ActiveWorkbook.Names.Item("TopProducts_List1_List1").Values["RefersTo"]);
            Assert.Equal("TopProducts_Chart1_Chart1", sheet.Shapes.Items.Single().Values["AlternativeText"]);
        }

        [Fact]
        public void RefreshPicksUpChangedServerDataClearAndRemoveEmptyTheSheet()
        {
            ExcelWorksheet sheet = Import();
            string products = Path.Combine(m_Data, "products.csv");
            File.WriteAllText(products, File.ReadAllText(products).Replace("88200", "91000"));
            Report report = Prirevia.DALBENOR.Engine.Service.UIManager.ReportMgr.ActiveReportList.Values.Cast<Report>().Single();

            // Refresh (data only) of the report, as its menu in the Manage tab does.
            Prirevia.DALBENOR.Engine.Service.UIManager.DoRefreshReport(null, report, false);
            Wait(() => sheet.Cells.Values.Any(c => 91000.0.Equals(c.Value)));
            Assert.Contains(sheet.Cells.Values, c => 91000.0.Equals(c.Value));
            Service.Instance.PluginManager.Plugins["COC"].ClearAllData();
            Assert.DoesNotContain(sheet.Cells.Values, c => "Trail Boots".Equals(c.Value));
            Prirevia.DALBENOR.Engine.Service.ReportRenderer.RemoveReport(report);
            Assert.Empty(sheet.Shapes.Items);
            Assert.Empty(m_Excel.ActiveWorkbook.Names.Items);
        }

        [Fact]
        public void SavedStateComesBackWhenTheWorkbookIsOpened()
        {
            Import();
            string file = Path.Combine(m_Data, "Book.xlsx");
            ((dynamic)m_Excel.ActiveWorkbook.Proxy).SaveAs(file);

            m_Excel.OpenWorkbook(file);
            Report report = Prirevia.DALBENOR.Engine.Service.UIManager.ReportMgr.ActiveReportList.Values.Cast<Report>().Single();
            Assert.Contains("TopProducts_List1_List1", ((Page)report.Pages[0]).ImportedElements.Cast<BaseReportElement>().Select(e => e.Name));
        }
    }
}
