using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using OfficeHost;
using OfficeStandIn;
using Prirevia.DALBENOR.CommonUI.ActionPane;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Automation;
using Prirevia.Office.Framework.Communications;
using Prirevia.Office.Framework.DataSource;
using Prirevia.Office.Framework.DataSource.Taldevio;
using Prirevia.Office.Framework.Properties;
using Prirevia.Office.Framework.UI;
using Prirevia.Office.Framework.UI.Forms;
using Xunit;

namespace Prirevia.Tests
{
    /// <summary>The automation API as a macro reaches it, in OfficeHost's Excel against the report-server stand-in; the options pane.</summary>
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

        /// <summary>
        /// Does a macro's part on this thread as on Office's STA main thread, with a report server over
        /// a copy of the stand-in's data at url, its folder data; the user closes each message box and
        /// its text is kept.
        /// </summary>
        static void Macro(Action<string, string, System.Collections.Generic.List<string>> macro)
        {
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            string data = Path.Combine(Path.GetTempPath(), "biserver-" + Guid.NewGuid().ToString("N"));
            string url;
            BIServer.Server server = Server(data, out url);
            var messages = new System.Collections.Generic.List<string>();
            var answer = new Timer { Interval = 100 };
            answer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    messages.Add((string)box.GetType().GetField("msgbox_text", flags).GetValue(box));
                    box.Close();
                }
            };
            answer.Start();
            try
            {
                ServerJobsTests.AsOfficesThread(() => macro(data, url, messages));
            }
            finally
            {
                answer.Stop();
                Service.Instance.CommManager.DeleteServers(new System.Collections.Generic.List<ConnectionInfo> { new ConnectionInfo(url, "BIServer", "Auto") });
                server.Dispose();
                Directory.Delete(data, true);
            }
        }

        /// <summary>A report server over a copy of the stand-in's data in that folder, configured as a data source at url.</summary>
        static BIServer.Server Server(string data, out string url)
        {
            Directory.CreateDirectory(data);
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BIServer")))
                File.Copy(file, Path.Combine(data, Path.GetFileName(file)));
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var server = new BIServer.Server(data);
            server.Start(port);
            url = "http://127.0.0.1:" + port + "/bi/cgi-bin/disp.cgi";
            Service.Instance.CommManager.AddServers(new System.Collections.Generic.List<ConnectionInfo> { new ConnectionInfo(url, "BIServer", "Auto") });
            return server;
        }

        /// <summary>Excel starts afresh with the add-in: no ribbon button is clicked.</summary>
        static HostWindow Excel()
        {
            var host = new HostWindow("Excel");
            host.Start();
            return host;
        }

        /// <summary>What a macro does first: the add-in's Object from Application.COMAddIns, then its AutomationServer().</summary>
        static AutomationServer Api(HostWindow host)
        {
            object progId = "PrireviaOfficeAddin.Connect";
            dynamic addin = ((Microsoft.Office.Core.COMAddIns)((dynamic)host.Application.Proxy).COMAddIns).Item(ref progId).Object;
            return addin.AutomationServer();
        }

        [Fact]
        public void MacroLogsOnWithTheRightPasswordOnlyAndLogsOff() => Macro((data, url, messages) =>
        {
            HostWindow host = Excel();
            AutomationServer api = Api(host);
            Assert.False(api.Logon(url, "alice", "wrong", "Local"));
            Assert.Contains("CAMException", messages.Single());
            Assert.True(api.Logon(url, "alice", "alice1", "Local"));
            Assert.True(api.LogonWithPropertiesCollection("url=" + url + ";namespace=Local;username=alice;password=alice1"));
            IContentStore store = Service.Instance.CommManager.GetDatasource(null, url).ContentStore;
            Assert.NotEmpty(store.PortalTree(string.Empty));
            api.ClearCache();
            api.Logoff();
            Assert.True(System.Threading.SpinWait.SpinUntil(() => Record.Exception(() => store.PortalTree(string.Empty)) is CAMException, 5000));
            Assert.Single(messages);
            host.Shutdown();
        });

        /// <summary>Excel hidden, as a script runs it: a failed logon shows no box over the invisible window.</summary>
        [Fact]
        public void MacroInHiddenExcelShowsNoMessageWhenTheLogonFails() => Macro((data, url, messages) =>
        {
            HostWindow host = Excel();
            AutomationServer api = Api(host);
            ((dynamic)host.Application.Proxy).Visible = false;
            Assert.False(api.Logon(url, "alice", "wrong", "Local"));
            Assert.Empty(messages);
            host.Shutdown();
        });

        /// <summary>Pumps messages until the condition holds (or 20 s pass).</summary>
        static void Wait(Func<bool> done)
        {
            for (var clock = Stopwatch.StartNew(); !done() && clock.ElapsedMilliseconds < 20000;)
                Application.DoEvents();
        }

        [Fact]
        public void MacroRefreshesClearsMovesUnlinksAndPublishesTheWorkbooksReports() => Macro((data, url, messages) =>
        {
            // Earlier, the user imported "Top Products" into a workbook, saved it, logged off and closed Excel.
            var first = new HostWindow("Excel");
            first.Start();
            first.Click("btnStartQQCOCQQAddin");
            IDataSource ds = Service.Instance.CommManager.GetDatasource(null, url);
            Assert.True(ds.Logon(LogonType.Namespace, new DataSourcePropertiesCollection("namespace=Local;username=alice;password=alice1")));
            PortalNode node = ds.GetInterface<IContentStore>().PortalTree("/content/folder[@name='Samples']/package[@name='Sales']/*").Cast<PortalNode>().First(n => n.DefaultName == "Top Products");
            ((ucActionPane)Service.Instance.PluginManager.Plugins["COC"].ActionPane).ImportReport(node, false);
            Wait(() => ((ExcelApplication)first.Application).ActiveWorkbook.ActiveSheet.Cells.Values.Any(c => "Trail Boots".Equals(c.Value)));
            string book = Path.Combine(data, "Book.xlsx");
            ((dynamic)((ExcelApplication)first.Application).ActiveWorkbook.Proxy).SaveAs(book);
            // The logoff runs on tasks of its own: it is over before Excel starts afresh.
            Service.Instance.CommManager.LogOff();
            IContentStore signedOff = ds.GetInterface<IContentStore>();
            Assert.True(System.Threading.SpinWait.SpinUntil(() => Record.Exception(() => signedOff.PortalTree(string.Empty)) is CAMException, 5000));
            first.Shutdown();

            // Excel starts afresh, the user opens the workbook and runs the macro.
            HostWindow host = Excel();
            ExcelWorkbook workbook = ((ExcelApplication)host.Application).OpenWorkbook(book);
            ExcelWorksheet sheet = workbook.ActiveSheet;
            AutomationServer api = Api(host);
            Assert.True(api.Logon(url, "alice", "alice1", "Local"));
            string products = Path.Combine(data, "products.csv");
            File.WriteAllText(products, File.ReadAllText(products).Replace("88200", "91000"));
            api.RefreshAllData();
            Wait(() => sheet.Cells.Values.Any(c => 91000.0.Equals(c.Value)));
            Assert.Contains(sheet.Cells.Values, c => 91000.0.Equals(c.Value));
            api.ClearAllData();
            Assert.DoesNotContain(sheet.Cells.Values, c => 91000.0.Equals(c.Value));

            // The server moved: its reports now come from the new one, whose data differ.
            string moved;
            using (Server(data + "-moved", out moved))
            {
                File.WriteAllText(Path.Combine(data + "-moved", "products.csv"), File.ReadAllText(products).Replace("91000", "93000"));
                Assert.True(api.Logon(moved, "alice", "alice1", "Local"));
                api.UpdateServerUrl(url, moved);
                api.RefreshAllData();
                Wait(() => sheet.Cells.Values.Any(c => 93000.0.Equals(c.Value)));
                Assert.Contains(sheet.Cells.Values, c => 93000.0.Equals(c.Value));
                Service.Instance.CommManager.DeleteServers(new System.Collections.Generic.List<ConnectionInfo> { new ConnectionInfo(moved, "BIServer", "Auto") });
            }
            Directory.Delete(data + "-moved", true);
            // Unlinked, the values stay and the document keeps no report.
            Func<string> saved = () => (string)workbook.Sheets.Items.Cast<ExcelWorksheet>().SelectMany(w => w.Properties.Items).Single(p => p.Name == "brinovo_reports").Values["Value"];
            Assert.NotEmpty(saved());
            api.UnlinkAllData();
            Assert.Empty(saved());
            Assert.Contains(sheet.Cells.Values, c => 93000.0.Equals(c.Value));

            // Publish of the saved workbook into the Documents folder.
            IContentStore store = ds.GetInterface<IContentStore>();
            string docs = store.PortalTreeGetChildren(store.PortalTreeGetChildren("/content").Single().SearchPath)[0].SearchPath;
            api.Publish(url, book, docs, "Book", "d", "t");
            Assert.Equal(File.ReadAllBytes(book), store.DownLoadDocument(store.PortalTreeGetChildren(docs).Single(n => n.DefaultName == "Book").SearchPath));
            Assert.Empty(messages);
            host.Shutdown();
        });
    }
}
