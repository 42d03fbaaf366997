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

namespace Prirevia.Tests
{
    /// <summary>The COC plug-in's report jobs in the in-memory Excel against the report-server stand-in.</summary>
    public class ExcelImportTests : IDisposable
    {
        readonly ExcelApplication m_Excel = new ExcelApplication();
        readonly string m_Data = Path.Combine(Path.GetTempPath(), "biserver-" + Guid.NewGuid().ToString("N"));
        readonly BIServer.Server m_Server;
        readonly IDataSource m_Ds;
        readonly ucActionPane m_Pane;

        public ExcelImportTests()
        {
            Log.TraceLevel = System.Diagnostics.SourceLevels.All; // DEBUG
            AppDomain.CurrentDomain.FirstChanceException += (s, e) => { if (!(e.Exception is System.Resources.MissingManifestResourceException)) File.AppendAllText("/work/wt/himpxl/out/dbg.txt", e.Exception + "\n----\n"); }; // DEBUG
            m_Excel.On("get_International", a => ",");
            var office = new OfficeManager();
            office.Initialize(m_Excel.Proxy);
            Service.Instance.Initialize(new UIManager(), office);
            APlugInApplication coc = Service.Instance.PluginManager.Plugins["COC"];
            coc.Init();
            Log.TraceLevel = System.Diagnostics.SourceLevels.All; // DEBUG
            m_Pane = (ucActionPane)coc.ActionPane;

            // The server reads a copy of the data, so that a test may change it.
            Directory.CreateDirectory(m_Data);
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BIServer")))
                File.Copy(file, Path.Combine(m_Data, Path.GetFileName(file)));
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            m_Server = new BIServer.Server(m_Data);
            m_Server.Start(port);
            m_Ds = Service.Instance.CommManager.GetDatasource("BIServer", "http://127.0.0.1:" + port + "/bi/cgi-bin/disp.cgi");
            Assert.True(m_Ds.Logon(LogonType.Namespace, new DataSourcePropertiesCollection("namespace=Local;username=alice;password=alice1")));
        }

        public void Dispose()
        {
            Log.UpdateLogFile(); // DEBUG
            Service.Instance.CommManager.DeleteServers(new System.Collections.Generic.List<ConnectionInfo> { new ConnectionInfo(m_Ds) });
            m_Server.Dispose();
            Directory.Delete(m_Data, true);
        }

        /// <summary>Pumps messages until the plug-in's asynchronous work has put cells in the sheet (or 20 s pass).</summary>
        static void Wait(Func<bool> done)
        {
            for (var clock = Stopwatch.StartNew(); !done() && clock.ElapsedMilliseconds < 20000;)
                Application.DoEvents();
        }

        PortalNode Report(string name) =>
            m_Ds.GetInterface<IContentStore>().PortalTree("/content/folder[@name='Samples']/package[@name='Sales']/*").Cast<PortalNode>().First(n => n.DefaultName == name);

        [Fact]
        public void ImportShowsTheReportsRowsInTheSheet()
        {
            Log.TraceLevel = System.Diagnostics.SourceLevels.All; // DEBUG
            m_Pane.ImportReport(Report("Top Products"), false);
            ExcelWorksheet sheet = m_Excel.ActiveWorkbook.ActiveSheet;
            Wait(() => sheet.Cells.Values.Any(c => "Trail Boots".Equals(c.Value)));
            Log.UpdateLogFile(); // DEBUG
            for (int i = 0; i < 50; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); } // DEBUG
            File.WriteAllText("/work/wt/himpxl/out/dbg.txt", string.Join("\n", m_Excel.ActiveWorkbook.Sheets.Items.Cast<ExcelWorksheet>().Select(sh => sh.Name + " vis=" + sh.Values["Visible"] + "\n" + string.Join("\n", sh.Cells.Select(c => c.Key + "=" + c.Value.Value + " fmt=" + c.Value.NumberFormat)) + "\nshapes: " + string.Join(",", sh.Shapes.Items.Select(x => x.Name + "/" + x.Values["AlternativeText"] + "@" + x.Values["Left"] + "," + x.Values["Top"] + " " + x.Values["Width"] + "x" + x.Values["Height"])) + "\nprops: " + string.Join(",", sh.Properties.Items.Select(x => x.Name + "=" + (x.Values["Value"] + "").Length)))) + "\nnames: " + string.Join("; ", m_Excel.ActiveWorkbook.Names.Items.Select(n => n.Name + "=" + n.Values["RefersTo"]))); // DEBUG
            Assert.Contains(sheet.Cells.Values, c => "Trail Boots".Equals(c.Value));
        }
        [Fact]
        public void RefreshPicksUpChangedServerDataAndClearEmptiesTheList()
        {
            APlugInApplication coc = Service.Instance.PluginManager.Plugins["COC"];
            ExcelWorksheet sheet = m_Excel.ActiveWorkbook.ActiveSheet;
            m_Pane.ImportReport(Report("Top Products"), false);
            Wait(() => sheet.Cells.Values.Any(c => "Trail Boots".Equals(c.Value)));
            string products = Path.Combine(m_Data, "products.csv");
            File.WriteAllText(products, File.ReadAllText(products).Replace("88200", "91000"));

            coc.RefreshAllData(false);
            Wait(() => sheet.Cells.Values.Any(c => "91000".Equals(c.Value + "")));
            File.WriteAllText("/work/wt/himpxl/out/dbg2.txt", string.Join("\n", sheet.Cells.Select(c => c.Key + "=" + c.Value.Value + " " + c.Value.Value?.GetType()))); // DEBUG
            Assert.Contains(sheet.Cells.Values, c => "91000".Equals(c.Value + ""));
            coc.ClearAllData();
            Assert.DoesNotContain(sheet.Cells.Values, c => "Trail Boots".Equals(c.Value));
        }
    }
}
