using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using OfficeHost;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Communications;
using Xunit;

namespace Prirevia.Tests
{
    /// <summary>
    /// Publish and open through the COI ribbon's buttons (RibbonHandlerCOI -> Publisher) in the add-in
    /// started in the Office stand-in, against the report-server stand-in (stubs/BIServer).
    /// </summary>
    public class PublishTests
    {
        /// <summary>
        /// While the modal publish/open dialog runs, a timer acts for the user: each step gets the
        /// dialog's list, name box and OK button and says whether it is done.
        /// </summary>
        static void Drive(params Func<ListView, TextBox, Button, bool>[] steps)
        {
            int step = 0;
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form view = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "PublishView");
                if (view != null && steps[step]((ListView)view.Controls.Find("lvFiles", true)[0], (TextBox)view.Controls.Find("txtName", true)[0], (Button)view.Controls.Find("bnOK", true)[0]) && ++step == steps.Length)
                    timer.Dispose();
            };
            timer.Start();
        }

        /// <summary>Selects the listed item of this name and presses OK: enters a folder, or opens a document.</summary>
        static Func<ListView, TextBox, Button, bool> Choose(string name) => (list, text, ok) =>
        {
            ListViewItem item = list.Items.Cast<ListViewItem>().FirstOrDefault(i => i.Text == name);
            if (item == null) return false;
            item.Selected = true;
            ok.PerformClick();
            return true;
        };

        [Fact]
        public void PublishFromTheRibbonAndOpenItAgain()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var host = new HostWindow("Excel");
            host.Start();
            var servers = new List<ConnectionInfo> { new ConnectionInfo("http://127.0.0.1:" + port + "/bi/cgi-bin/disp.cgi", "BIServer", "Publish") };
            using (BIServer.Server server = new BIServer.Server(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BIServer")))
            {
                server.Start(port);
                Service.Instance.CommManager.AddServers(servers);
                Assert.True(Service.Instance.AutomationServer.Logon(servers[0].HostName, "alice", "alice1", "Local"));
                dynamic excel = host.Application.Proxy;
                excel.get_Range("A1", Type.Missing).Value2 = "plan";
                host.Click("btnStartQQWELCOMEQQAddin");
                // Into Samples, then Documents; the name "Plan" gets the workbook's extension.
                Drive(Choose("Samples"), Choose("Documents"), (list, name, ok) => { name.Text = "Plan"; ok.PerformClick(); return true; });
                host.Click("btnPublishQQCOI");
                Assert.Null(host.LastError);
                // The open dialog comes back in Documents; the user types the name of the selected document.
                Drive((list, name, ok) => { name.Text = "Plan.xlsx"; return Choose("Plan.xlsx")(list, name, ok); });
                host.Click("btnOpenQQCOI");
                Assert.True(SpinWait.SpinUntil(() => { Application.DoEvents(); return excel.Workbooks.Count == 2; }, 10000));
                Assert.Equal("plan", (string)excel.get_Range("A1", Type.Missing).Value2);
                Service.Instance.CommManager.DeleteServers(servers);
            }
            host.Shutdown();
        }
    }
}
