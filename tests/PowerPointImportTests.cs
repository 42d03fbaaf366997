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
    public class PowerPointImportTests
    {
        /// <summary>Pumps messages until the condition holds (or 20 s pass).</summary>
        static void Until(Func<bool> done)
        {
            for (var clock = Stopwatch.StartNew(); !done() && clock.ElapsedMilliseconds < 20000;)
                Application.DoEvents();
        }

        /// <summary>The texts of the active slide's shapes (a table's cells row by row), as one line.</summary>
        static string SlideText(PowerPointApplication app)
        {
            var texts = new System.Collections.Generic.List<object>();
            foreach (dynamic shape in ((dynamic)app.Proxy).ActiveWindow.View.Slide.Shapes)
            {
                if (shape.HasTable)
                    for (int r = 1; r <= shape.Table.Rows.Count; r++)
                        for (int c = 1; c <= shape.Table.Columns.Count; c++)
                            texts.Add(shape.Table.Cell(r, c).Shape.TextFrame.TextRange.Text);
                else
                    texts.Add(shape.HasTextFrame ? shape.TextFrame.TextRange.Text : shape.Name);
            }
            return string.Join("|", texts);
        }

        [Fact]
        public void ImportThroughTheWizardShowsTheReportsRowsOnASlide()
        {
            var app = new PowerPointApplication();
            var office = new OfficeManager();
            office.Initialize(app.Proxy);
            Service.Instance.Initialize(new UIManager(), office);
            APlugInApplication coc = Service.Instance.PluginManager.Plugins["COC"];
            coc.Init();
            Log.TraceLevel = System.Diagnostics.SourceLevels.All;
            var pane = (ucActionPane)coc.ActionPane;

            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            using (var server = new BIServer.Server(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BIServer")))
            {
                server.Start(port);
                IDataSource ds = Service.Instance.CommManager.GetDatasource("BIServer", "http://127.0.0.1:" + port + "/bi/cgi-bin/disp.cgi");
                Assert.True(ds.Logon(LogonType.Namespace, new DataSourcePropertiesCollection("namespace=Local;username=alice;password=alice1")));
                PortalNode report = null;
                foreach (string name in new[] { "Public Folders", "Samples", "Sales", "Top Products" })
                    report = (PortalNode)ds.GetInterface<IContentStore>().PortalTree(report == null ? string.Empty : report.SearchPath + "/*").First(n => n.DefaultName == name);

                // The user presses Finish on the wizard's first page.
                var timer = new Timer { Interval = 100, Enabled = true };
                timer.Tick += (s, e) => Application.OpenForms.OfType<ImportWizard>().FirstOrDefault()?.bnFinish.PerformClick();
                Prirevia.DALBENOR.Engine.Service.UIManager.DoImportReport(null, report, true);
                Until(() => SlideText(app).Contains("Trail Boots"));
                timer.Dispose();
                Assert.Contains("Trail Boots", SlideText(app));
                Service.Instance.CommManager.DeleteServers(new System.Collections.Generic.List<ConnectionInfo> { new ConnectionInfo(ds) });
            }
        }
    }
}
