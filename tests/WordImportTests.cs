using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using OfficeStandIn;
using ImportWizard = Prirevia.DALBENOR.CommonUI.ImportWizard;
using Prirevia.DALBENOR.CommonUI.ActionPane;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Communications;
using Prirevia.Office.Framework.DataSource;
using Prirevia.Office.Framework.Plugins;
using Prirevia.Office.Framework.UI;
using Xunit;

namespace Prirevia.Tests
{
    /// <summary>The COC plug-in's import job in the in-memory Word, against the report-server stand-in.</summary>
    public class WordImportTests : IDisposable
    {
        readonly WordApplication word = new WordApplication();
        readonly string data = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly BIServer.Server server;
        readonly IDataSource ds;
        readonly APlugInApplication coc;

        static bool Wait(Func<bool> done)
        {
            for (var clock = Stopwatch.StartNew(); !done() && clock.ElapsedMilliseconds < 20000;)
                Application.DoEvents();
            return done();
        }

        static TreeNode Open(TreeNode node, string child)
        {
            node.Expand();
            Wait(() => !node.Nodes.ContainsKey("VIRTUAL_LOADING"));
            return node.Nodes[child];
        }

        ucActionPane Coc => (ucActionPane)coc.ActionPane;
        WordDocument Document => (WordDocument)word.ActiveDocument;

        /// <summary>Starts the plug-in in Word, logs on to a server on its own copy of the data and opens the Sales package in the portal tree.</summary>
        public WordImportTests()
        {
            word.On("get_International", a => ",");
            var office = new OfficeManager();
            office.Initialize(word.Proxy);
            Service.Instance.Initialize(new UIManager(), office);
            coc = Service.Instance.PluginManager.Plugins["COC"];
            coc.Init();

            Directory.CreateDirectory(data);
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BIServer")))
                File.Copy(file, Path.Combine(data, Path.GetFileName(file)));
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server = new BIServer.Server(data);
            server.Start(port);
            ds = Service.Instance.CommManager.GetDatasource("BIServer", "http://127.0.0.1:" + port + "/bi/cgi-bin/disp.cgi");
            var credentials = new DataSourcePropertiesCollection();
            credentials.Add("namespace", "Local");
            credentials.Add("username", "alice");
            credentials.Add("password", "alice1");
            Assert.True(ds.Logon(LogonType.Namespace, credentials));
            var tree = (TreeView)Coc.Portal.Controls["treePortals"];
            Application.DoEvents();
            sales = Open(Open(Open(tree.Nodes.Cast<TreeNode>().First(n => n.Tag == ds), "Public Folders"), "Samples"), "Sales");
        }

        readonly TreeNode sales;

        /// <summary>
        /// Imports the report as the pane does; through the wizard, the choices are made on it when it
        /// shows and its Finish is pressed.
        /// </summary>
        void Import(bool wizard, string report = "Top Products", string shows = "Trail Boots", Action<Func<string, Control>> choose = null)
        {
            var timer = new Timer { Interval = 100, Enabled = wizard };
            bool shown = false;
            timer.Tick += (s, e) => Application.OpenForms.OfType<ImportWizard>().ToList().ForEach(w =>
            {
                shown = true;
                choose?.Invoke(name => w.Controls.Find(name, true).Single());
                w.bnFinish.PerformClick();
            });
            Coc.ImportReport((PortalNode)Open(sales, report).Tag, wizard);
            Assert.True(Wait(() => Document.Text.Contains(shows)), Document.Text);
            Assert.Equal(wizard, shown);
            timer.Dispose();
        }

        public void Dispose()
        {
            Service.Instance.CommManager.DeleteServers(new System.Collections.Generic.List<ConnectionInfo> { new ConnectionInfo(ds) });
            Coc.Dispose();
            server.Dispose();
            Directory.Delete(data, true);
        }

        [Fact]
        public void ImportShowsTheReportsRowsInTheDocument()
        {
            Import(false);
            WordTable table = (WordTable)Document.Tables.Items.Single();
            Assert.Equal(new[] { "Trail Boots", "Footwear", "88200" }, table.Text[1]);
            Assert.Equal(5, table.Text.Length);
            Assert.StartsWith("Top Products", Document.Text);
            Assert.Equal("TopProducts_Chart1_Chart1", Document.InlineShapes.Items.Single().Values["AlternativeText"]);
        }

        [Fact]
        public void ImportOfSalesOverviewDrawsEveryKindOfElementAndRefreshKeepsThem()
        {
            Import(false, "Sales Overview", "Sales site");
            // The crosstab (regions down, quarters across), then the repeater table's cells (region, units).
            WordTable[] tables = Document.Tables.Items.Cast<WordTable>().ToArray();
            Assert.Equal(new[] { "East", "120500", "131200" }, tables[0].Text[1]);
            Assert.Equal(new[] { "Revenue", "Q1", "Q2" }, tables[0].Text[0]);
            Assert.StartsWith("East\r846", tables[1].Text[0][0]);
            Assert.Equal("SalesOverview_Logo_Logo", Document.InlineShapes.Items.Single().Values["AlternativeText"]);
            // The repeater's rows, the rich text's text and its bulleted list.
            Assert.Contains("East: 251700\rWest: 203000\rNorth: 155500", Document.Text);
            Assert.Contains("Revenue per region", Document.Text);
            Assert.Equal("bullet", Document.Lists.Items.Single().Values["Type"]);
            var link = (Microsoft.Office.Interop.Word.Hyperlink)Document.Hyperlinks.Items.Single().Proxy;
            Assert.Equal(new[] { "http://sales.example.invalid/overview", "Sales site" }, new[] { link.Address, link.TextToDisplay });
            string imported = Document.Text;

            File.WriteAllText(Path.Combine(data, "revenue.csv"), File.ReadAllText(Path.Combine(data, "revenue.csv")).Replace("120500", "120600"));
            coc.RefreshAllData(false);
            Assert.True(Wait(() => Document.Text.Contains("East: 251800")), Document.Text);
            Assert.Equal(new[] { "East", "120600", "131200" }, ((WordTable)Document.Tables.Items[0]).Text[1]);
            Assert.StartsWith("North\r539", ((WordTable)Document.Tables.Items[1]).Text[1][0]);
            Assert.Contains("Sales site", Document.Text);
            Assert.Single(Document.InlineShapes.Items);
            // Refreshed again, with format, the document's text is the import's but for the values.
            File.WriteAllText(Path.Combine(data, "revenue.csv"), File.ReadAllText(Path.Combine(data, "revenue.csv")).Replace("120600", "120700"));
            coc.RefreshAllData(true);
            Assert.True(Wait(() => Document.Text.Contains("East: 251900")), Document.Text);
            Assert.Equal(imported.Replace("120500", "120700").Replace("251700", "251900"), Document.Text);

            // A report of widgets (a dashboard), through the wizard: its widget draws the report it shows, Top Products.
            Import(true, "Sales Dashboard", "Trail Boots");
            Assert.Contains("Top Products\rProduct\aCategory\aRevenue\a\rTrail Boots\aFootwear\a88200", Document.Text);
            Assert.Equal(new[] { "Trail Boots", "Footwear", "88200" }, ((WordTable)Document.Tables.Items[2]).Text[1]);
            Assert.Equal(2, Document.InlineShapes.Items.Count);
        }

        [Fact]
        public void RepeaterTableWithARowLimitAndNoDataIsImportedAsAnEmptyTable()
        {
            // In the wizard the repeater table gets a row limit; by Finish the server returns no data for it.
            Import(true, "Sales Overview", "Sales site", find =>
            {
                Control step = find("pnlStep");
                for (int i = 0; i < 20 && step.Controls.Find("spnRowLimit", true).Length == 0; i++)
                    ((Button)find("bnNext")).PerformClick();
                ((NumericUpDown)step.Controls.Find("spnRowLimit", true).Single()).Value = 10;
                File.WriteAllLines(Path.Combine(data, "salesoverview.xml"), File.ReadAllLines(Path.Combine(data, "salesoverview.xml")).Where(l => !l.Contains("<repeaterTable")));
            });
            // After the crosstab, the repeater table is one empty cell; the rest of the report follows.
            Assert.Equal(new[] { new[] { string.Empty } }, ((WordTable)Document.Tables.Items[1]).Text);
            Assert.Contains("East: 251700\rWest: 203000\rNorth: 155500", Document.Text);
            Assert.Contains("Revenue per region", Document.Text);
        }

        [Fact]
        public void RepeaterLayoutItemsAreUsedInTurn()
        {
            // The repeater's layout: a reference (its item inline), then a block (its item, then a new paragraph).
            File.WriteAllText(Path.Combine(data, "salesoverview.xml"), File.ReadAllText(Path.Combine(data, "salesoverview.xml")).Replace("<repeater id=\"Regions\" group=\"Region\" measure=\"Revenue\"/>",
                "<repeater id=\"Regions\" group=\"Region\" measure=\"Revenue\"><item><reference><id>Item</id></reference></item><item><container><item><reference><id>Item</id></reference></item></container></item></repeater>"));
            Import(false, "Sales Overview", "Sales site");
            Assert.Contains("East: 251700West: 203000\rNorth: 155500", Document.Text);
        }

        [Fact]
        public void RepeaterLayoutBlockWithoutItemsDrawsOnlyItsParagraph()
        {
            // The repeater's layout: an empty block, then a block (its item, then a new paragraph).
            File.WriteAllText(Path.Combine(data, "salesoverview.xml"), File.ReadAllText(Path.Combine(data, "salesoverview.xml")).Replace("<repeater id=\"Regions\" group=\"Region\" measure=\"Revenue\"/>",
                "<repeater id=\"Regions\" group=\"Region\" measure=\"Revenue\"><item><container/></item><item><container><item><reference><id>Item</id></reference></item></container></item></repeater>"));
            Import(false, "Sales Overview", "Sales site");
            Assert.Contains("\rEast: 251700\r\rWest: 203000\r\rNorth: 155500\r", Document.Text);
        }

        [Fact]
        public void WizardImportsTheChosenVersionsBurstKey()
        {
            Import(true, "Revenue by Region", "East", find =>
            {
                ((RadioButton)find("radImportVersion")).Checked = true;
                ((ComboBox)find("cmbVersion")).SelectedIndex = 1;
                ((Button)find("bnNext")).PerformClick();
                ((ListBox)find("lst1")).SelectedItem = "East";
            });
            Assert.DoesNotContain("West", Document.Text);
            Assert.DoesNotContain("North", Document.Text);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void RefreshShowsTheNewDataAndClearEmptiesTheTable(bool format)
        {
            Import(false);
            File.WriteAllText(Path.Combine(data, "products.csv"), File.ReadAllText(Path.Combine(data, "products.csv")).Replace("88200", "91234"));
            coc.RefreshAllData(format);
            Assert.True(Wait(() => Document.Text.Contains("91234")), Document.Text);
            Assert.Single(Document.Tables.Items);
            // The header and the chart's picture stay as they were.
            Assert.Equal("Product", ((WordTable)Document.Tables.Items.Single()).Text[0][0]);
            Assert.Equal("TopProducts_Chart1_Chart1", Document.InlineShapes.Items.Single().Values["AlternativeText"]);

            coc.ClearAllData();
            Assert.True(Wait(() => !Document.Text.Contains("Trail Boots")), Document.Text);
            Assert.All(((WordTable)Document.Tables.Items.Single()).Text.SelectMany(r => r), Assert.Empty);
        }

        [Fact]
        public void RemoveReportTakesItsContentOutOfTheDocument()
        {
            Import(false);
            var tree = Prirevia.DALBENOR.Engine.Service.UIManager.ReportMgr.ActiveTree;
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "Top Products");
            // The report's context menu item "Remove report and data".
            ((MenuItem)tree.GetType().GetField("menuRemoveReport", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(tree)).PerformClick();
            Assert.False(coc.HasActiveContent());
            // Only paragraph marks stay (the list leaves a blank paragraph after its table on purpose).
            Assert.Equal(string.Empty, Document.Text.Trim('\r'));
            Assert.Empty(Document.Tables.Items.Concat(Document.Fields.Items).Concat(Document.Bookmarks.Items).Concat(Document.InlineShapes.Items));
        }

        [Fact]
        public void SavedStateComesBackWithTheDocument()
        {
            Import(false, "Sales Overview", "Sales site");
            string file = Path.Combine(data, "saved.docx");
            Document.SaveTo(file, true);
            word.Close(Document);

            word.OpenDocument(file);
            Assert.True(Wait(() => coc.HasActiveContent()));
            Assert.Contains("East: 251700", Document.Text);
            Assert.Equal("http://sales.example.invalid/overview", Document.Hyperlinks.Items.Single().Values["Address"]);
            File.WriteAllText(Path.Combine(data, "revenue.csv"), File.ReadAllText(Path.Combine(data, "revenue.csv")).Replace("120500", "120600"));
            coc.RefreshAllData(false);
            Assert.True(Wait(() => Document.Text.Contains("East: 251800")), Document.Text);
            Assert.Equal(2, Document.Tables.Items.Count);
        }
    }
}
