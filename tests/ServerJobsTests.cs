using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using OfficeHost;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Communications;
using Prirevia.Office.Framework.DataSource;
using Prirevia.Office.Framework.DataSource.Taldevio;
using Prirevia.Office.Framework.DataSource.Taldevio.UI;
using Prirevia.Office.Framework.DatasourceManager;
using Prirevia.Office.Framework.DatasourceManager.AddEditDataSource;
using Xunit;

// Every DataSourceManager of the process writes the one cached CommManagerSettings.xml: test classes
// running side by side would meet in it (sharing violation). So the tests are one collection, run in
// turn on xunit's one worker thread (xunit.runner.json): Mono's WinForms sends every thread's calls to
// the thread of its first window.
[assembly: CollectionBehavior(CollectionBehavior.CollectionPerAssembly)]

namespace System.Runtime.CompilerServices
{
    /// <summary>Not in .NET Framework 4.8; the compiler needs only the name.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    sealed class ModuleInitializerAttribute : Attribute { }
}

namespace Prirevia.Tests
{
    /// <summary>
    /// The report-server jobs through the program's own code against the stand-in (stubs/BIServer),
    /// with the settings folder (XDG_DATA_HOME under Mono) in a new temporary folder.
    /// </summary>
    public class ServerJobsTests
    {
        static readonly string Home = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        /// <summary>Before any test: the whole test process keeps its settings there.</summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void SettingsInTemporaryFolder()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Home);
            // Unhandled, an exception in a window's handler makes Mono end the message loop
            // (Application.Exit closes every dialog); Office's .NET reports it and goes on: so do the tests.
            Application.ThreadException += (s, e) => Console.Error.WriteLine(e.Exception);
        }

        static string SettingsXml => File.ReadAllText(Path.Combine(Home, "Prirevia", "Office Connection", "CommManagerSettings.xml"));

        static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        static BIServer.Server Start(out string gateway, string data = null)
        {
            int port = FreePort();
            BIServer.Server server = new BIServer.Server(data ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BIServer"));
            server.Start(port);
            gateway = "http://127.0.0.1:" + port + "/bi/cgi-bin/disp.cgi";
            return server;
        }

        /// <summary>The options pane's data source list model (internal to 009) over the manager.</summary>
        static IDataSourceManagerModel Model(IDataSourceManager manager) => (IDataSourceManagerModel)Activator.CreateInstance(
            typeof(IDataSourceManagerModel).Assembly.GetType("Prirevia.Office.Framework.DatasourceManager.DataSourceManagerModel"), manager);

        static C8DataSource LoggedOn(DataSourceManager manager, string gateway)
        {
            C8DataSource ds = (C8DataSource)manager.GetDatasource("BIServer", gateway, false);
            Assert.True(ds.LogonWithCredentials("Local", "alice", "alice1"));
            return ds;
        }

        /// <summary>
        /// Runs act on this thread as on Office's STA main thread. Mono keeps a thread's apartment as a
        /// mere flag, settable only before the thread starts: it is set here and put back after. (Mono's
        /// WinForms marshals every thread's calls to the one thread that first made a window: the tests
        /// keep theirs on the test thread.)
        /// </summary>
        internal static void AsOfficesThread(Action act)
        {
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            object thread = typeof(Thread).GetField("internal_thread", flags).GetValue(Thread.CurrentThread);
            System.Reflection.FieldInfo apartment = thread.GetType().GetField("apartment_state", flags);
            object before = apartment.GetValue(thread);
            apartment.SetValue(thread, (byte)ApartmentState.STA);
            try { act(); }
            finally { apartment.SetValue(thread, before); }
        }

        /// <summary>The controls of the page in the open browser window (Mono's WebBrowser with the engine of stubs/WebBrowser).</summary>
        internal static List<Control> Page()
        {
            List<Control> all = new List<Control>();
            Action<Control> walk = null;
            walk = c => { foreach (Control child in c.Controls) { all.Add(child); walk(child); } };
            Form browser = Application.OpenForms.OfType<BIAuthBrowser>().FirstOrDefault();
            if (browser != null && !browser.IsDisposed)
                walk(browser);
            return all;
        }

        /// <summary>The user at the browser window: each step in turn acts on the page once it can (returns true).</summary>
        internal static System.Windows.Forms.Timer User(params Func<List<Control>, bool>[] steps)
        {
            Environment.SetEnvironmentVariable("MONO_BROWSER_ENGINE", "webkit");
            int next = 0;
            var clock = System.Diagnostics.Stopwatch.StartNew();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                if (next < steps.Length && steps[next](Page()))
                    next++;
                else if (clock.ElapsedMilliseconds > 20000) // a page that never comes: the window closes, the job fails
                    Application.OpenForms.OfType<BIAuthBrowser>().ToList().ForEach(f => f.Close());
            };
            timer.Start();
            return timer;
        }

        /// <summary>Types into the page's fields named so and presses its button.</summary>
        internal static bool Type(List<Control> page, params string[] namesAndValues)
        {
            if (!page.Any(c => c.Name == namesAndValues[0]))
                return false;
            for (int i = 0; i < namesAndValues.Length; i += 2)
                page.Single(c => c.Name == namesAndValues[i]).Text = namesAndValues[i + 1];
            page.OfType<Button>().First().PerformClick();
            return true;
        }

        /// <summary>The ribbon's server menu: the server's logon page in the browser window; a wrong password shows its error there.</summary>
        [Fact]
        public void BrowserLogonShowsTheServersErrorThenSignsOn()
        {
            string gateway;
            IDataSource ds = null;
            using (Start(out gateway))
            using (DataSourceManager manager = new DataSourceManager())
            {
                // The add-in started on the test thread, in an in-memory Excel (Office's own windows are on its thread).
                var office = new OfficeManager();
                office.Initialize(new OfficeStandIn.ExcelApplication().Proxy);
                Service.Instance.Initialize(new Prirevia.Office.Framework.UI.UIManager(), office);
                bool signedOn = false;
                using (User(page => Type(page, "CAMUsername", "alice", "CAMPassword", "wrong"),
                    page => page.Any(c => c is Label && c.Text.Contains("not valid")) && Type(page, "CAMUsername", "alice", "CAMPassword", "alice1")))
                    AsOfficesThread(() => signedOn = manager.LogOn("BIServer", gateway, null, out ds));
                Assert.True(signedOn);
                Assert.Equal(new[] { "Drafts", "Public Folders" }, ds.ContentStore.PortalTree(string.Empty).Select(n => n.DefaultName).OrderBy(n => n));
            }
        }

        /// <summary>The options pane's path: the list's model and the add/edit dialog's model (an edit deletes, then saves).</summary>
        [Fact]
        public void DataSourcesAreAddedTestedEditedAndDeleted()
        {
            string gateway;
            using (Start(out gateway))
            using (DataSourceManager manager = new DataSourceManager())
            {
                IDataSourceManagerModel model = Model(manager);
                Assert.True(new AddEditDataSourceModel(model).Save("BIServer", gateway, "Local BI"));
                Assert.Contains("friendlyname=\"Local BI\"", SettingsXml);
                AddEditDataSourceModel edit = new AddEditDataSourceModel(model);
                Assert.True(edit.Test("BIServer", gateway, "Local BI"));
                edit.Delete("Local BI");
                Assert.True(edit.Save("BIServer", gateway, "Renamed BI"));
                Assert.DoesNotContain("Local BI", SettingsXml);
                Assert.Contains("friendlyname=\"Renamed BI\"", SettingsXml);
                model.DeleteDataSource("Renamed BI");
                Assert.DoesNotContain(gateway, SettingsXml);
            }
        }

        /// <summary>
        /// The add/edit dialog as show opens it: the user types host and name and presses Save, answers the
        /// message boxes in turn (any other box is closed), then cancels the dialog if it stays open.
        /// </summary>
        static void SaveInTheDialog(Action show, string host, string name, params string[] answers)
        {
            int answer = 0;
            bool typed = false, saved = false;
            var clock = Stopwatch.StartNew();
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal && !(f is AddEditDataSource));
                    AddEditDataSource dialog = Application.OpenForms.OfType<AddEditDataSource>().FirstOrDefault(f => f.Visible);
                    Button button = box?.Controls.OfType<Button>().FirstOrDefault(b => answer < answers.Length && b.Text.Replace("&", "") == answers[answer]);
                    if (button != null)
                    {
                        answer++;
                        button.PerformClick();
                    }
                    else if (box != null)
                        box.Close();
                    else if (dialog != null && (saved || clock.ElapsedMilliseconds > 20000))
                        dialog.Close();
                    else if (dialog != null && !typed)
                    {
                        typed = true;
                        dialog.Controls.Find("txtServerLocation", true)[0].Text = host;
                        dialog.Controls.Find("txtFriendlyName", true)[0].Text = name;
                        dialog.BeginInvoke(new Action(() => { ((Button)dialog.Controls.Find("bnSave", true)[0]).PerformClick(); saved = true; }));
                    }
                };
                timer.Start();
                show();
            }
        }

        /// <summary>The options pane's add/edit dialog leaves the entries as they were when the user says No to a replace or the save is refused.</summary>
        [Fact]
        public void DataSourceDialogKeepsTheEntriesItDoesNotSave()
        {
            string one = "http://127.0.0.1:1/bi/cgi-bin/disp.cgi", two = "http://127.0.0.1:2/bi/cgi-bin/disp.cgi";
            using (DataSourceManager manager = new DataSourceManager())
            {
                IDataSourceManagerModel model = Model(manager);
                Assert.True(new AddEditDataSourceModel(model).Save("BIServer", one, "One"));
                Assert.True(new AddEditDataSourceModel(model).Save("BIServer", two, "Two"));
                // Name and host both exist: No to replacing "One", Yes to replacing the host of "Two".
                SaveInTheDialog(() => AddEditDataSourceFactory.ShowAddForm(model, null), two, "One", "No", "Yes");
                Assert.Contains(model.GetDataSources(), c => c.FriendlyName == "Two" && c.HostName == two);
                // "One" edited to a mistyped URL (the dialog shows the URL's error): the save is refused, "One" stays.
                var office = new OfficeManager();
                office.Initialize(new OfficeStandIn.ExcelApplication().Proxy);
                Service.Instance.Initialize(new Prirevia.Office.Framework.UI.UIManager(), office);
                SaveInTheDialog(() => AddEditDataSourceFactory.ShowAddForm(model, null, "One", one, "BIServer"), "http//127.0.0.1:1/bi/cgi-bin/disp.cgi", "One");
                Assert.Contains(model.GetDataSources(), c => c.FriendlyName == "One" && c.HostName == one);
                model.DeleteDataSource("One");
                model.DeleteDataSource("Two");
            }
        }
        [Fact]
        public void LogOffEndsTheSession()
        {
            string gateway;
            using (Start(out gateway))
            using (DataSourceManager manager = new DataSourceManager())
            {
                C8DataSource ds = LoggedOn(manager, gateway);
                Assert.NotEmpty(ds.ContentStore.PortalTree(string.Empty));
                ds.LogOff();
                Assert.Throws<CAMException>(() => ds.ContentStore.PortalTree(string.Empty));
            }
        }

        /// <summary>Off the UI thread no logon window can be asked for: the logon's CAMException is the answer.</summary>
        [Fact]
        public void WrongPasswordThrowsCAMExceptionOffTheUIThread()
        {
            string gateway;
            using (Start(out gateway))
            using (DataSourceManager manager = new DataSourceManager())
            {
                IDataSource ds = manager.GetDatasource("BIServer", gateway, false);
                Assert.Throws<CAMException>(() => ds.Logon(LogonType.Namespace, new DataSourcePropertiesCollection("namespace=Local;username=alice;password=wrong")));
                Assert.Throws<CAMException>(() => ds.ContentStore.PortalTree(string.Empty));
            }
        }

        /// <summary>Browse a folder, publish a document into a folder found there and open it through its node.</summary>
        [Fact]
        public void PublishToAFolderAndOpenItFromTheTree()
        {
            string gateway;
            using (Start(out gateway))
            using (DataSourceManager manager = new DataSourceManager())
            {
                IContentStore store = LoggedOn(manager, gateway).ContentStore;
                string samples = store.PortalTreeGetChildren("/content").Single().SearchPath;
                var children = store.PortalTreeGetChildren(samples);
                Assert.Equal(new[] { "Documents", "Sales" }, children.Select(n => n.DefaultName));
                IPortalNode docs = children[0];
                store.Publish(docs.SearchPath, "Plan.xlsx", "d", "t", eDocumentClass.EXCEL_XLSX, new byte[] { 7, 8 });
                IPortalNode plan = store.PortalTreeGetChildren(docs.SearchPath).Single();
                Assert.Equal(new byte[] { 7, 8 }, store.DownLoadDocument(plan.SearchPath));
            }
        }

        /// <summary>
        /// Acts for the user in the modal dialog of this type while it shows; past the deadline the
        /// dialog is cancelled, so that a dialog that does not do its job fails the test, not hangs it.
        /// </summary>
        internal static System.Windows.Forms.Timer Drive<T>(Action<T> act, int seconds = 20) where T : Form
        {
            var clock = Stopwatch.StartNew();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.DialogResult == DialogResult.None);
                if (form != null && clock.Elapsed.TotalSeconds > seconds)
                    form.DialogResult = DialogResult.Cancel;
                else if (form != null)
                    act(form);
            };
            timer.Start();
            return timer;
        }

        /// <summary>Ribbon Open: the user selects Samples, Documents, then the document, pressing Open each time.</summary>
        [Fact]
        public void OpenThroughTheDialogOpensTheSelectedDocument()
        {
            string gateway;
            var host = new HostWindow("Excel");
            host.Start();
            using (Start(out gateway))
            {
                var servers = new System.Collections.Generic.List<ConnectionInfo> { new ConnectionInfo(gateway, "BIServer", "Open") };
                Service.Instance.CommManager.AddServers(servers);
                Assert.True(Service.Instance.AutomationServer.Logon(gateway, "alice", "alice1", "Local"));
                dynamic excel = host.Application.Proxy;
                excel.get_Range("A1", System.Type.Missing).Value2 = "plan";
                string book = Path.Combine(Home, "Plan.xlsx");
                excel.ActiveWorkbook.SaveAs(book);
                IContentStore store = Service.Instance.CommManager.GetDatasource(null, gateway).ContentStore;
                string docs = store.PortalTreeGetChildren(store.PortalTreeGetChildren("/content").Single().SearchPath)[0].SearchPath;
                store.Publish(docs, "Plan.xlsx", "d", "t", eDocumentClass.EXCEL_XLSX, File.ReadAllBytes(book));
                excel.get_Range("A1", System.Type.Missing).Value2 = "changed";

                host.Click("btnStartQQWELCOMEQQAddin");
                string name = null;
                using (Drive<Prirevia.Office.Framework.Forms.Publish.PublishView>(view =>
                {
                    var list = (ListView)view.Controls.Find("lvFiles", true).FirstOrDefault();
                    ListViewItem item = list?.Items.Cast<ListViewItem>().LastOrDefault(i => new[] { "Samples", "Documents", "Plan.xlsx" }.Contains(i.Text));
                    if (item == null) return;
                    item.Selected = true;
                    name = view.Controls.Find("txtName", true)[0].Text;
                    ((Button)view.Controls.Find("bnOK", true)[0]).PerformClick();
                }))
                    host.Click("btnOpenQQCOI");
                Assert.Null(host.LastError);
                Assert.Equal("Plan.xlsx", name);
                Assert.True(SpinWait.SpinUntil(() => { Application.DoEvents(); return excel.Workbooks.Count == 2; }, 10000));
                Assert.Equal("plan", (string)excel.get_Range("A1", System.Type.Missing).Value2);
                Service.Instance.CommManager.DeleteServers(servers);
            }
            host.Shutdown();
        }

        /// <summary>Ribbon Open: the user opens Samples, presses Refresh, then Up: the list is Samples' parent's again.</summary>
        [Fact]
        public void UpAfterRefreshInTheOpenDialogShowsTheParentFolder()
        {
            string gateway;
            var host = new HostWindow("Excel");
            host.Start();
            using (Start(out gateway))
            {
                var servers = new List<ConnectionInfo> { new ConnectionInfo(gateway, "BIServer", "Up") };
                Service.Instance.CommManager.AddServers(servers);
                Assert.True(Service.Instance.AutomationServer.Logon(gateway, "alice", "alice1", "Local"));
                host.Click("btnStartQQWELCOMEQQAddin");
                string[] steps = { "Samples", "Documents", "Documents" }, shown = null;
                int step = 0;
                using (Drive<Prirevia.Office.Framework.Forms.Publish.PublishView>(view =>
                {
                    var list = (ListView)view.Controls.Find("lvFiles", true)[0];
                    string[] names = list.Items.Cast<ListViewItem>().Select(i => i.Tag == null ? null : i.Text).ToArray();
                    if (names.Length == 0 || names.Contains(null)) return; // still loading
                    if (step == steps.Length) { shown = names; view.DialogResult = DialogResult.Cancel; return; }
                    if (!names.Contains(steps[step])) return;
                    if (step == 0) list.Items.Cast<ListViewItem>().Single(i => i.Text == "Samples").Selected = true;
                    ((Button)view.Controls.Find(new[] { "bnOK", "bnRefresh", "bnUp" }[step++], true)[0]).PerformClick();
                }))
                    host.Click("btnOpenQQCOI");
                Assert.Null(host.LastError);
                Assert.Equal(new[] { "Samples" }, shown);
                Service.Instance.CommManager.DeleteServers(servers);
            }
            host.Shutdown();
        }

        /// <summary>"Scan connections" asked for again while its check runs (as a logoff does): the check still ends (the logon menu leaves "Loading") and keeps what it found.</summary>
        [Fact]
        public void ScanConnectionsTwiceEndsTheCheckAndKeepsTheServersInfo()
        {
            string gateway;
            using (Start(out gateway))
            {
                // The add-in started in an in-memory Excel: the checks run in the background, their results come on this thread.
                var office = new OfficeManager();
                office.Initialize(new OfficeStandIn.ExcelApplication().Proxy);
                Service.Instance.Initialize(new Prirevia.Office.Framework.UI.UIManager(), office);
                var servers = new List<ConnectionInfo> { new ConnectionInfo(gateway, "BIServer", "Scan") };
                bool added = false;
                EventHandler<DataSourceServersEventArgs> check = (s, e) => added |= e.DataSource.Gateway == gateway;
                DataSourceStatus.Status.ServerComplete += check;
                Service.Instance.CommManager.AddServers(servers);
                // The new connection's own check ends first; then the user scans, and scans again while that runs.
                Assert.True(SpinWait.SpinUntil(() => { Application.DoEvents(); return added; }, 10000));
                DataSourceStatus.Status.ServerComplete -= check;
                DataSourceStatus.Status.Refresh(true);
                DataSourceStatus.Status.Refresh(true);
                Assert.True(SpinWait.SpinUntil(() => { Application.DoEvents(); return DataSourceStatus.Status.GetProgress().Pending == 0; }, 10000));
                Assert.Equal(0, DataSourceStatus.Status.GetProgress().Total);
                DataSourceServersEventArgs found = DataSourceStatus.Status.GetCompleted().Single(e => e.DataSource.Gateway == gateway);
                Assert.Equal(ConnectionStatus.Connected, found.ServerInfo?.ConnectionStatus);
                Service.Instance.CommManager.DeleteServers(servers);
            }
        }

        [Fact]
        public void UnknownFolderGivesTheServersFault()
        {
            string gateway;
            using (Start(out gateway))
            using (DataSourceManager manager = new DataSourceManager())
            {
                IContentStore store = LoggedOn(manager, gateway).ContentStore;
                Assert.Empty(store.PortalTreeGetChildren("/content/folder[@name='Nope']"));
                Exception ex = Record.Exception(() => store.Publish("/content/folder[@name='Nope']", "a.docx", "", "", eDocumentClass.WORD_DOCX, new byte[1]));
                Assert.StartsWith("No object was found", Assert.IsType<BIBusException>(ex).Message);
            }
        }

        /// <summary>A closed loopback port refuses at once: test connection and logon fail without waiting.</summary>
        [Fact]
        public void ServerThatDoesNotAnswer()
        {
            string gateway = "http://127.0.0.1:" + FreePort() + "/bi/cgi-bin/disp.cgi";
            using (DataSourceManager manager = new DataSourceManager())
            {
                AddEditDataSourceModel model = new AddEditDataSourceModel(Model(manager));
                TestConnectionException ex = Assert.Throws<TestConnectionException>(() => model.Test("BIServer", gateway, "x"));
                Assert.Equal("ERR_TESTWEBEXC", model.GetErrorString(ex));
                Assert.False(C8ContentStore.TestServerConnection(gateway));
                Assert.False(((C8DataSource)manager.GetDatasource("BIServer", gateway, false)).LogonWithCredentials("Local", "alice", "alice1"));
            }
        }
    }
}
