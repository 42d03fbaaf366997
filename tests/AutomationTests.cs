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
using Prirevia.Office.Framework.Properties;
using Prirevia.Office.Framework.UI;
using Prirevia.Office.Framework.UI.Forms;
using Xunit;
using Report = Prirevia.DALBENOR.Engine.ReportData.Report;

namespace Prirevia.Tests
{
    /// <summary>The automation API (AutomationServer) over a report imported into the in-memory Excel; the options pane.</summary>
    public class AutomationTests
    {
        /// <summary>The user sets log level, start-up plug-in and clear-cache in the options pane and saves.</summary>
        [Fact]
        public void OptionsPaneSavesLogLevelStartUpPluginAndClearCache()
        {
            var office = new OfficeManager();
            office.Initialize(new WordApplication().Proxy);
            Service.Instance.Initialize(new UIManager(), office);
            int coc = Service.Instance.PluginManager.Plugins.Keys.ToList().IndexOf("COC");
            var save = new Timer { Interval = 100 };
            save.Tick += (s, e) =>
            {
                Preferences pref = Application.OpenForms.OfType<Preferences>().FirstOrDefault();
                if (pref == null)
                    return;
                save.Stop();
                ((ComboBox)pref.Controls.Find("cbLogging", true)[0]).SelectedIndex = 4;
                ((ComboBox)pref.Controls.Find("cmbStartup", true)[0]).SelectedIndex = coc;
                ((CheckBox)pref.Controls.Find("ckClearCache", true)[0]).Checked = true;
                ((Button)pref.AcceptButton).PerformClick();
            };
            save.Start();
            Service.Instance.UIManager.ShowPreferences();
            string folder = Settings.Default.GetSettingsPath();
            string xml = File.ReadAllText(Path.Combine(folder, "FrameworkSettings.xml"));
            Assert.Contains("\"LogLevel\">4<", xml);
            Assert.Contains("\"StartUpPlugin\">COC<", xml);
            Assert.Equal(Log.SupportedTraceLevels[4], Log.TraceLevel);
            Assert.Contains("\"ClearCache\">True<", File.ReadAllText(Path.Combine(folder, "CommManagerSettings.xml")));
        }

        [Fact]
        public void RefreshClearAndUnlinkAllChangeTheSheet()
        {
            var excel = new ExcelApplication();
            var office = new OfficeManager();
            office.Initialize(excel.Proxy);
            Service.Instance.Initialize(new UIManager(), office);
            APlugInApplication coc = Service.Instance.PluginManager.Plugins["COC"];
            coc.Init();
            string data = Path.Combine(Path.GetTempPath(), "biserver-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(data);
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BIServer")))
                File.Copy(file, Path.Combine(data, Path.GetFileName(file)));
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            using (var server = new BIServer.Server(data))
            {
                server.Start(port);
                string url = "http://127.0.0.1:" + port + "/bi/cgi-bin/disp.cgi";
                Service.Instance.CommManager.AddServers(new System.Collections.Generic.List<ConnectionInfo> { new ConnectionInfo(url, "BIServer", "Auto") });
                IDataSource ds = Service.Instance.CommManager.GetDatasource(null, url);
                var api = Service.Instance.AutomationServer;
                try
                {
                    Assert.True(api.Logon(url, "alice", "alice1", "Local"));
                    PortalNode node = ds.GetInterface<IContentStore>().PortalTree("/content/folder[@name='Samples']/package[@name='Sales']/*").Cast<PortalNode>().First(n => n.DefaultName == "Top Products");
                    ((ucActionPane)coc.ActionPane).ImportReport(node, false);
                    ExcelWorksheet sheet = excel.ActiveWorkbook.ActiveSheet;
                    for (var clock = Stopwatch.StartNew(); !sheet.Cells.Values.Any(c => "Trail Boots".Equals(c.Value)) && clock.ElapsedMilliseconds < 20000;)
                        Application.DoEvents();

                    string products = Path.Combine(data, "products.csv");
                    File.WriteAllText(products, File.ReadAllText(products).Replace("88200", "91000"));
                    api.RefreshAllData();
                    Assert.Contains(sheet.Cells.Values, c => 91000.0.Equals(c.Value));
                    api.ClearAllData();
                    Assert.DoesNotContain(sheet.Cells.Values, c => 91000.0.Equals(c.Value));
                    api.RefreshAllData();
                    api.UnlinkAllData();
                    Assert.Empty(Prirevia.DALBENOR.Engine.Service.UIManager.ReportMgr.ActiveReportList);
                    Assert.Contains(sheet.Cells.Values, c => 91000.0.Equals(c.Value));

                    // Publish of the saved workbook into the Documents folder.
                    string book = Path.Combine(data, "Book.xlsx");
                    ((dynamic)excel.ActiveWorkbook.Proxy).SaveAs(book);
                    IContentStore store = ds.GetInterface<IContentStore>();
                    string docs = store.PortalTreeGetChildren(store.PortalTreeGetChildren("/content").Single().SearchPath)[0].SearchPath;
                    api.Publish(url, book, docs, "Book", "d", "t");
                    Assert.Equal(File.ReadAllBytes(book), store.DownLoadDocument(store.PortalTreeGetChildren(docs).Single(n => n.DefaultName == "Book").SearchPath));
                }
                finally
                {
                    Service.Instance.CommManager.DeleteServers(new System.Collections.Generic.List<ConnectionInfo> { new ConnectionInfo(ds) });
                }
            }
            Directory.Delete(data, true);
        }
    }
}
