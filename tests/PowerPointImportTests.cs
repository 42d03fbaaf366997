using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using OfficeStandIn;
using ImportWizard = Prirevia.DALBENOR.CommonUI.ImportWizard;
using treeReports = Prirevia.DALBENOR.CommonUI.treeReports;
using Engine = Prirevia.DALBENOR.Engine;
using Prirevia.DALBENOR.CommonUI.ActionPane;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Communications;
using Prirevia.Office.Framework.DataSource;
using Xunit;

namespace Prirevia.Tests
{
    public class PowerPointImportTests
    {
        /// <summary>Pumps messages until the condition holds (or 20 s pass).</summary>
        static void Until(Func<bool> done)
        {
            for (var clock = Stopwatch.StartNew(); !done() && clock.ElapsedMilliseconds < 20000;)
                Application.DoEvents();
        }

        /// <summary>The texts of the active slide's shapes (a table's cells row by row, a group's shapes in turn), as one line.</summary>
        static string SlideText(PowerPointApplication app)
        {
            var texts = new List<object>();
            Action<dynamic> add = null;
            add = shapes =>
            {
                foreach (dynamic shape in shapes)
                {
                    if (shape.HasTable)
                        for (int r = 1; r <= shape.Table.Rows.Count; r++)
                            for (int c = 1; c <= shape.Table.Columns.Count; c++)
                                texts.Add(shape.Table.Cell(r, c).Shape.TextFrame.TextRange.Text);
                    else if ((int)shape.Type == 6 /* a group */)
                        add(shape.GroupItems);
                    else
                        texts.Add(shape.HasTextFrame ? shape.TextFrame.TextRange.Text : shape.Name);
                }
            };
            add(((dynamic)app.Proxy).ActiveWindow.View.Slide.Shapes);
            return string.Join("|", texts);
        }

        /// <summary>Clicks a menu item of the Manage tab's report tree, as the user does on the selected node.</summary>
        static void Click(treeReports tree, string menu) =>
            ((MenuItem)typeof(treeReports).GetField(menu, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tree)).PerformClick();

        /// <summary>
        /// Starts the add-in and its COC plug-in in the in-memory PowerPoint, logs on to the report server
        /// stand-in and imports "Revenue by Region" (a report with versions and burst keys) from the Portal tab through the wizard: Next through each
        /// step, then Finish.
        /// </summary>
        /// <summary>Imports another report of the Sales package in the same way, until the slide shows the text.</summary>
        static Action<string, string> ImportNext;

        /// <summary>Where a click on the slide's "Sales site" leads.</summary>
        static string SiteAddress(PowerPointApplication app)
        {
            string address = null;
            foreach (dynamic shape in ((dynamic)app.Proxy).ActiveWindow.View.Slide.Shapes)
                if (shape.HasTextFrame && shape.TextFrame.TextRange.Text == "Sales site")
                    address = shape.ActionSettings[1].Hyperlink.Address;
            return address;
        }

        static void Import(Action<PowerPointApplication> then, string reportName = "Revenue by Region", string shows = "West", string data = null)
        {
            // Office starts the add-in; the user clicks the plug-in's start button.
            var host = new OfficeHost.HostWindow("PowerPoint");
            host.Start();
            host.Click("btnStartQQCOCQQAddin");
            Assert.Null(host.LastError);
            var app = (PowerPointApplication)host.Application;
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            using (var server = new BIServer.Server(data ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BIServer")))
            {
                server.Start(port);
                IDataSource ds = Service.Instance.CommManager.GetDatasource("BIServer", "http://127.0.0.1:" + port + "/bi/cgi-bin/disp.cgi");
                Assert.True(ds.Logon(LogonType.Namespace, new DataSourcePropertiesCollection("namespace=Local;username=alice;password=alice1")));
                ImportNext = (reportToImport, text) =>
                {
                    PortalNode report = null;
                    foreach (string name in new[] { "Public Folders", "Samples", "Sales", reportToImport })
                        report = (PortalNode)ds.GetInterface<IContentStore>().PortalTree(report == null ? string.Empty : report.SearchPath + "/*").First(n => n.DefaultName == name);
                    using (var timer = new Timer { Interval = 100, Enabled = true })
                    {
                        timer.Tick += (s, e) => { ImportWizard w = Application.OpenForms.OfType<ImportWizard>().FirstOrDefault(); (w == null ? null : w.bnNext.Enabled && w.bnNext.Visible ? w.bnNext : w.bnFinish)?.PerformClick(); };
                        ((ucActionPane)Service.Instance.PluginManager.Plugins["COC"].ActionPane).ImportReport(report, true);
                        Until(() => SlideText(app).Contains(text));
                    }
                };
                ImportNext(reportName, shows);
                try { then(app); }
                finally { Service.Instance.CommManager.DeleteServers(new List<ConnectionInfo> { new ConnectionInfo(ds) }); host.Shutdown(); }
            }
        }

        [Fact]
        public void ImportThroughTheWizardShowsTheReportsRowsOnASlide()
        {
            Import(app => Assert.Equal("Revenue by Region|Region|Quarter|Revenue|Units|East|Q1|120500|410", string.Join("|", SlideText(app).Split('|').Take(9))));
        }

        [Fact]
        public void ImportOfSalesOverviewDrawsEveryKindOfElementAndRefreshKeepsThem()
        {
            Import(app =>
            {
                // The crosstab, the image, the repeater's rows, the repeater table's cells, the hyperlink, the rich text and its list.
                string shown = "Sales Overview|Revenue|Q1|Q2|East|120500|131200|West|98700|104300|North|75400|80100|Picture 4|East: 251700|West: 203000|North: 155500|East|846|West|723|North|539|Sales site|"
                    + "Revenue per region|East: 251700\nWest: 203000\nNorth: 155500\n";
                Assert.Equal(shown, SlideText(app));
                Assert.Equal("http://sales.example.invalid/overview", SiteAddress(app));

                treeReports tree = Engine.Service.UIManager.ReportMgr.ActiveTree;
                tree.SelectedNode = tree.Nodes[0];
                Click(tree, "menuRefreshNoFormat");
                Until(() => SlideText(app) == shown);
                Assert.Equal(shown, SlideText(app));

                // A report of widgets (a dashboard): its widget draws the report it shows, Top Products, with its chart.
                ImportNext("Sales Dashboard", "Trail Boots");
                Assert.Matches(@"\|Top Products\|Product\|Category\|Revenue\|Trail Boots\|Footwear\|88200\|.*\|40800\|Picture \d+$", SlideText(app));
            }, "Sales Overview", "Sales site");
        }

        [Fact]
        public void ImportOfSalesOverviewWithoutRowsDrawsTheRestOfTheReport()
        {
            // The server's data file holds only its header: the repeater table comes back without
            // rows and is kept as an empty placeholder.
            string data = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(data);
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BIServer")))
                File.Copy(file, Path.Combine(data, Path.GetFileName(file)));
            File.WriteAllLines(Path.Combine(data, "revenue.csv"), File.ReadAllLines(Path.Combine(data, "revenue.csv")).Take(2));
            try
            {
                Import(app => Assert.Equal("Sales Overview| |Picture 4||Sales site|Revenue per region|", SlideText(app)), "Sales Overview", "Sales site", data);
            }
            finally { Directory.Delete(data, true); }
        }

        [Fact]
        public void RefreshBringsClearedDataBackAndRemoveDeletesTheShapes()
        {
            Import(app =>
            {
                treeReports tree = Engine.Service.UIManager.ReportMgr.ActiveTree;
                tree.SelectedNode = tree.Nodes[0];
                Click(tree, "menuRemoveData");
                Assert.DoesNotContain("West", SlideText(app));
                Click(tree, "menuRefreshNoFormat");
                Until(() => SlideText(app).Contains("West"));
                Assert.Contains("West|Q1|98700|352", SlideText(app));
                Click(tree, "menuRemoveReport");
                Assert.Equal(string.Empty, SlideText(app));
            });
        }

        [Fact]
        public void SavedStateComesBackWhenThePresentationIsOpenedAgain()
        {
            Import(app =>
            {
                string file = Path.GetTempFileName();
                dynamic presentation = ((dynamic)app.Proxy).ActivePresentation;
                presentation.SaveAs(file);
                presentation.Close();
                ((dynamic)app.Proxy).Presentations.Open(file);
                File.Delete(file);
                treeReports tree = Engine.Service.UIManager.ReportMgr.ActiveTree;
                Assert.Equal("Sales Overview", tree.Nodes.Cast<TreeNode>().Single().Text);
                Assert.Contains("|120500|131200|West|98700|104300|North|75400|80100|Picture 4|East: 251700|West: 203000|North: 155500|", SlideText(app));
                Assert.Equal("http://sales.example.invalid/overview", SiteAddress(app));
            }, "Sales Overview", "Sales site");
        }
    }
}
