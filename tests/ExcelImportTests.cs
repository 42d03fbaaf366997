using System;
using System.Collections.Generic;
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
using VersionsProp = Prirevia.DALBENOR.Engine.ReportData.VersionsProp;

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

        /// <param name="data">Changes the server's copy of the data before it starts.</param>
        /// <param name="basicRealm">The server asks for HTTP Basic credentials (server.xml's basicRealm), and no logon is made here.</param>
        protected ExcelCocSession(bool inHost = false, Action<string> data = null, string basicRealm = null)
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
            data?.Invoke(m_Data);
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
            m_Pane.Dispose();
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

        /// <summary>Import version 2026-11-30 of "Revenue by Region": the burst-key step offers that version's keys.</summary>
        [Fact]
        public void BurstKeysAreThoseOfTheChosenVersion()
        {
            string[] keys = null;
            var user = new Timer { Interval = 100 };
            user.Tick += (s, e) =>
            {
                var wizard = Application.OpenForms.OfType<Prirevia.DALBENOR.CommonUI.ImportWizard>().FirstOrDefault();
                if (wizard == null)
                    return;
                user.Stop();
                var steps = (System.Collections.ArrayList)typeof(Prirevia.DALBENOR.CommonUI.ImportWizard)
                    .GetField("m_steps", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(wizard);
                var properties = (Control)steps[0];
                ((RadioButton)properties.Controls.Find("radImportVersion", true)[0]).Checked = true;
                ((ComboBox)properties.Controls.Find("cmbVersion", true)[0]).SelectedItem = VersionsProp.DisplayName("2026-11-30T08:00:00.000Z");
                var list = (ListBox)((Control)steps[1]).Controls.Find("lst1", true)[0];
                keys = list.Items.Cast<string>().Skip(1).ToArray();
                list.SelectedItem = "West";
                wizard.bnFinish.PerformClick();
            };
            user.Start();
            m_Pane.ImportReport(Node("Revenue by Region"), true);
            ExcelWorksheet sheet = m_Excel.ActiveWorkbook.ActiveSheet;
            Wait(() => sheet.Cells.Values.Any(c => "West".Equals(c.Value)));
            user.Stop();
            Assert.Equal(new[] { "East", "West" }, keys);
            Assert.Contains(sheet.Cells.Values, c => "West".Equals(c.Value));
            Assert.DoesNotContain(sheet.Cells.Values, c => "East".Equals(c.Value));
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
        public void ImportOfSalesOverviewDrawsEveryKindOfElementAndRefreshKeepsThem()
        {
            m_Pane.ImportReport(Node("Sales Overview"), false);
            ExcelWorksheet sheet = m_Excel.ActiveWorkbook.ActiveSheet;
            Wait(() => sheet.Cells.Values.Any(c => "Sales site".Equals(c.Value)));
            // The crosstab: regions down, quarters across, revenue summed.
            Assert.Equal(new object[] { "Q1", "Q2", "East", 120500.0, 131200.0 }, new[] { sheet[2, 2], sheet[2, 3], sheet[3, 1], sheet[3, 2], sheet[3, 3] });
            Assert.Equal("SalesOverview_Logo_Logo", sheet.Shapes.Items.Single().Values["AlternativeText"]);
            var values = sheet.Cells.Values.Select(c => c.Value).ToList();
            // The repeater's rows, the repeater table's cells (units per region), the rich text's text and list.
            Assert.Superset(new HashSet<object> { "East: 251700", "West: 203000", "North: 155500", 846.0, 723.0, 539.0, "Revenue per region" }, new HashSet<object>(values));
            Assert.Equal(new object[] { "http://sales.example.invalid/overview", "Sales site" }, new[] { sheet.Hyperlinks.Items.Single().Values["Address"], sheet.Hyperlinks.Items.Single().Values["TextToDisplay"] });

            string revenue = Path.Combine(m_Data, "revenue.csv");
            File.WriteAllText(revenue, File.ReadAllText(revenue).Replace("120500", "120600"));
            Prirevia.DALBENOR.Engine.Service.UIManager.DoRefreshReport(null, Prirevia.DALBENOR.Engine.Service.UIManager.ReportMgr.ActiveReportList.Values.Cast<Report>().Single(), false);
            Wait(() => sheet.Cells.Values.Any(c => "East: 251800".Equals(c.Value)));
            Assert.Equal(120600.0, sheet[3, 2]);
            Assert.Contains(sheet.Cells.Values, c => "Sales site".Equals(c.Value));
            Assert.Single(sheet.Shapes.Items);
            Assert.Single(sheet.Hyperlinks.Items);

            // A report of widgets (a dashboard): its widget draws the report it shows, Top Products.
            m_Pane.ImportReport(Node("Sales Dashboard"), false);
            sheet = m_Excel.ActiveWorkbook.ActiveSheet;
            Wait(() => sheet.Cells.Values.Any(c => "Trail Boots".Equals(c.Value)));
            Assert.Superset(new HashSet<object> { "Top Products", "Trail Boots", 88200.0 }, new HashSet<object>(sheet.Cells.Values.Select(c => c.Value)));
            Assert.Contains(sheet.Shapes.Items, s => "TopSellers_Chart1_Chart1".Equals(s.Values["AlternativeText"]));
        }

        [Fact]
        public void SavedStateComesBackWhenTheWorkbookIsOpened()
        {
            ExcelWorksheet first = Import();
            // Sales Overview, with its hyperlink, on a sheet of its own after it.
            ((dynamic)m_Excel.ActiveWorkbook.Proxy).Worksheets.Add(Type.Missing, first.Proxy);
            m_Pane.ImportReport(Node("Sales Overview"), false);
            Wait(() => m_Excel.ActiveWorkbook.ActiveSheet.Hyperlinks.Items.Any());
            string file = Path.Combine(m_Data, "Book.xlsx");
            ((dynamic)m_Excel.ActiveWorkbook.Proxy).SaveAs(file);

            ExcelWorkbook book = m_Excel.OpenWorkbook(file);
            Assert.Equal("http://sales.example.invalid/overview", book.Sheets.Items.Cast<ExcelWorksheet>().SelectMany(s => s.Hyperlinks.Items).Single().Values["Address"]);
            ExcelWorksheet sheet = book.ActiveSheet;
            Report report = Prirevia.DALBENOR.Engine.Service.UIManager.ReportMgr.ActiveReportList.Values.Cast<Report>().Single(r => r.DefaultName == "Top Products");
            Assert.Contains("TopProducts_List1_List1", ((Page)report.Pages[0]).ImportedElements.Cast<BaseReportElement>().Select(e => e.Name));
            // Sales Overview's rich text comes back with its text run and its list.
            Report overview = Prirevia.DALBENOR.Engine.Service.UIManager.ReportMgr.ActiveReportList.Values.Cast<Report>().Single(r => r.DefaultName == "Sales Overview");
            var notes = ((Page)overview.Pages[0]).AllElements.OfType<Prirevia.DALBENOR.Engine.ReportData.RichText>().Single().GetAllElements();
            var text = notes.OfType<Prirevia.DALBENOR.Engine.ReportData.RTText>().Single();
            Assert.Equal("Revenue per region", text.Value);
            Assert.NotNull(text.Text);
            Assert.Equal(3, notes.OfType<Prirevia.DALBENOR.Engine.ReportData.RTList>().Single().Items.Length);

            // The reopened workbook's chart picture is found again: its refresh goes through.
            string products = Path.Combine(m_Data, "products.csv");
            File.WriteAllText(products, File.ReadAllText(products).Replace("88200", "91000"));
            Prirevia.DALBENOR.Engine.Service.UIManager.DoRefreshReport(null, report, false);
            Wait(() => 91000.0.Equals(sheet[3, 3]));
            Assert.Equal(91000.0, sheet[3, 3]);
            Assert.Equal("TopProducts_Chart1_Chart1", sheet.Shapes.Items.Single().Values["AlternativeText"]);

            // Saved data holding a type that no report holds (a Uri) is refused, by the document's reader and by the file reader.
            var foreign = new System.Collections.Hashtable { { "data", new Uri("http://sales.example.invalid/overview") } };
            Assert.Throws<System.Runtime.Serialization.SerializationException>(() => Prirevia.DALBENOR.CommonUI.ReportManager.DeserializeBinary(Prirevia.DALBENOR.CommonUI.ReportManager.SerializeBinary(foreign)));
            Assert.Throws<System.Runtime.Serialization.SerializationException>(() => Prirevia.DALBENOR.Utility.Serialization.FileSerializer.Deserialize(Prirevia.DALBENOR.Utility.Serialization.FileSerializer.Serialize(foreign)));
        }
    }

    /// <summary>Import and refresh through the report data service of API version 1 (RDSService), as against an older server.</summary>
    public class OlderServerTests : ExcelCocSession
    {
        public OlderServerTests() : base(data: data => File.WriteAllText(Path.Combine(data, "server.xml"), File.ReadAllText(Path.Combine(data, "server.xml")).Replace("rdsApiVersion=\"2\"", "rdsApiVersion=\"1\"")))
        {
        }

        [Fact]
        public void ImportAndRefreshRunThroughTheOlderReportDataService()
        {
            m_Pane.ImportReport(Node("Top Products"), false);
            ExcelWorksheet sheet = m_Excel.ActiveWorkbook.ActiveSheet;
            Wait(() => sheet.Cells.Values.Any(c => "Trail Boots".Equals(c.Value)));
            Assert.Equal(new object[] { "Top Products", "Product", "Trail Boots", 88200.0 }, new[] { sheet[1, 1], sheet[2, 1], sheet[3, 1], sheet[3, 3] });
            Assert.Equal("TopProducts_Chart1_Chart1", sheet.Shapes.Items.Single().Values["AlternativeText"]);
            // Below 2: the plug-in's action manager hands the server to RDSService.
            Assert.Equal(1, Prirevia.DALBENOR.DataSource.WebServiceManager.Instance.GetLDXVersion(m_Ds));

            string products = Path.Combine(m_Data, "products.csv");
            File.WriteAllText(products, File.ReadAllText(products).Replace("88200", "91000"));
            Prirevia.DALBENOR.Engine.Service.UIManager.DoRefreshReport(null, Prirevia.DALBENOR.Engine.Service.UIManager.ReportMgr.ActiveReportList.Values.Cast<Report>().Single(), false);
            Wait(() => 91000.0.Equals(sheet[3, 3]));
            Assert.Equal(91000.0, sheet[3, 3]);
        }

        /// <summary>With raw format allowed and on by default, the wizard's list step shows this server's list as it is: not raw, so its options stay open.</summary>
        [Fact]
        public void ListStepShowsTheListsOwnRawFormat()
        {
            var settings = Prirevia.Office.Framework.Properties.Settings.Default.GetSettingsFile("DALBENORSettings.xml");
            settings["AllowRawFormat"] = "true";
            settings["DefaultRawFormat"] = "true";
            bool? raw = null, listEnabled = null;
            var user = new Timer { Interval = 100 };
            user.Tick += (s, e) =>
            {
                // The user goes on to the list's step, looks at it and finishes.
                var wizard = Application.OpenForms.OfType<Prirevia.DALBENOR.CommonUI.ImportWizard>().FirstOrDefault();
                Control[] box = wizard?.Controls.Find("ckCSVFormat", true);
                if (wizard == null || box.Length == 0)
                {
                    wizard?.bnNext.PerformClick();
                    return;
                }
                user.Stop();
                raw = ((CheckBox)box[0]).Checked;
                listEnabled = wizard.Controls.Find("ckList", true)[0].Enabled;
                wizard.bnFinish.PerformClick();
            };
            try
            {
                user.Start();
                m_Pane.ImportReport(Node("Top Products"), true);
                ExcelWorksheet sheet = m_Excel.ActiveWorkbook.ActiveSheet;
                Wait(() => sheet.Cells.Values.Any(c => "Trail Boots".Equals(c.Value)));
                Assert.Equal("Trail Boots", sheet[3, 1]);
            }
            finally
            {
                user.Stop();
                settings["AllowRawFormat"] = string.Empty;
                settings["DefaultRawFormat"] = string.Empty;
            }
            Assert.Equal(false, raw);
            Assert.Equal(true, listEnabled);
        }
    }
}
