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
using Prirevia.Office.Framework.Communications;
using Prirevia.Office.Framework.DataSource;
using Xunit;

namespace Prirevia.Tests
{
    public class CocPluginTests
    {
        /// <summary>Expands the node as a click does and waits for the program to fill it.</summary>
        static TreeNode Open(TreeNode node, string child)
        {
            node.Expand();
            // The VIRTUAL_LOADING child stays until the program's background load replaces it;
            // pumping messages lets that fill run. After 20 s the wait stops, and a missing child
            // then comes back as null.
            for (var clock = Stopwatch.StartNew(); node.Nodes.ContainsKey("VIRTUAL_LOADING") && clock.ElapsedMilliseconds < 20000;)
                Application.DoEvents();
            // A null child returns the expanded node itself, so its children can be read.
            return child == null ? node : node.Nodes[child];
        }

        [Theory]
        [InlineData("Excel")]
        [InlineData("Word")]
        [InlineData("PowerPoint")]
        public void PortalListsTheServersReportsAfterLogon(string product)
        {
            // Any product other than Excel or Word gets PowerPoint.
            OfficeApplication app = product == "Excel" ? new ExcelApplication() : product == "Word" ? (OfficeApplication)new WordApplication() : new PowerPointApplication();
            // Office starts the add-in; the user clicks the plug-in's start button.
            var host = new HostWindow(product);
            host.Start(app);
            host.Click("btnStartQQCOCQQAddin");
            Assert.Null(host.LastError);
            var pane = (ucActionPane)Service.Instance.PluginManager.Plugins["COC"].ActionPane;
            Assert.Contains(pane, ((Control)host.Panes.First().ContentControl).Controls[0].Controls.Cast<Control>());

            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            using (var server = new BIServer.Server(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BIServer")))
            {
                server.Start(port);
                IDataSource ds = Service.Instance.CommManager.GetDatasource("BIServer", "http://127.0.0.1:" + port + "/bi/cgi-bin/disp.cgi");
                var credentials = new DataSourcePropertiesCollection();
                credentials.Add("namespace", "Local");
                credentials.Add("username", "alice");
                credentials.Add("password", "alice1");
                Assert.True(ds.Logon(LogonType.Namespace, credentials));

                var tree = (TreeView)pane.Portal.Controls["treePortals"];
                // One pump lets the portal tree add the node of the server just logged on to.
                Application.DoEvents();
                // The server's root node is the one whose Tag is this data source.
                TreeNode root = tree.Nodes.Cast<TreeNode>().First(n => n.Tag == ds);
                TreeNode sales = Open(Open(Open(root, "Public Folders"), "Samples"), "Sales");
                Assert.Contains("Top Products", Open(sales, null).Nodes.Cast<TreeNode>().Select(n => n.Text));
                // Service.Instance outlives this test, so the server is removed from its
                // connections before the host shuts down.
                Service.Instance.CommManager.DeleteServers(new System.Collections.Generic.List<ConnectionInfo> { new ConnectionInfo(ds) });
                host.Shutdown();
            }
        }
    }
}
