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
using Prirevia.Office.Framework.Office;
using Prirevia.Office.BootStrap;
using Prirevia.Office.Framework.UI.ActionPane;
using Xunit;

namespace Prirevia.Tests
{
    public class CocPluginTests
    {
        /// <summary>Office's interop types as the add-in embeds them.</summary>
        static Type Interop(string name) => typeof(Connect).Assembly.GetType(name, true);

        static void Call(Connect connect, string method, params object[] args) => typeof(Connect).GetMethod(method).Invoke(connect, args);

        /// <summary>Expands the node as a click does and waits for the program to fill it.</summary>
        static TreeNode Open(TreeNode node, string child)
        {
            node.Expand();
            for (var clock = Stopwatch.StartNew(); node.Nodes.ContainsKey("VIRTUAL_LOADING") && clock.ElapsedMilliseconds < 20000;)
                Application.DoEvents();
            return child == null ? node : node.Nodes[child];
        }

        [Theory]
        [InlineData("Excel")]
        [InlineData("Word")]
        [InlineData("PowerPoint")]
        public void PortalListsTheServersReportsAfterLogon(string product)
        {
            OfficeApplication app = product == "Excel" ? new ExcelApplication() : product == "Word" ? (OfficeApplication)new WordApplication() : new PowerPointApplication();
            // What the Office stand-in does not play yet.
            app.On("get_International", a => ",");
            foreach (HostObject sheet in (app as ExcelApplication)?.ActiveWorkbook.Sheets.Items ?? new System.Collections.Generic.List<HostObject>())
                sheet.Set("Shapes", new HostCollection(typeof(Microsoft.Office.Interop.Excel.Shapes), sheet).Proxy);
            // Office's start of the add-in, then a click on the plug-in's start button.
            var connect = new Connect();
            Call(connect, "OnConnection", app.Proxy, Enum.ToObject(Interop("Extensibility.ext_ConnectMode"), 0), app.AddIn("PrireviaOfficeAddin.Connect", "").Proxy, new object[0]);
            Call(connect, "CTPFactoryAvailable", new HostObject(Interop("Microsoft.Office.Core.ICTPFactory"))
                .On("CreateCTP", a => new HostObject(Interop("Microsoft.Office.Core.CustomTaskPane")).Set("ContentControl", new MainFormProxy()).Set("Visible", false).Set("Width", 300).Proxy).Proxy);
            connect.GetCustomUI("");
            Call(connect, "OnLoad", new HostObject(Interop("Microsoft.Office.Core.IRibbonUI")).On("Invalidate", a => null).On("InvalidateControl", a => null).On("ActivateTab", a => null).Proxy);
            Call(connect, "OnAction", new HostObject(Interop("Microsoft.Office.Core.IRibbonControl")).Set("Id", RibbonStrings.BuildID("btnStart", "COC", "Addin")).Set("Tag", "").Proxy);
            tabPortal portal = ((ucActionPane)Service.Instance.PluginManager.Plugins["COC"].ActionPane).Portal;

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

                var tree = (TreeView)portal.Controls["treePortals"];
                Application.DoEvents();
                TreeNode root = tree.Nodes.Cast<TreeNode>().First(n => n.Tag == ds);
                TreeNode sales = Open(Open(Open(root, "Public Folders"), "Samples"), "Sales");
                Assert.Contains("Top Products", Open(sales, null).Nodes.Cast<TreeNode>().Select(n => n.Text));
                Service.Instance.CommManager.DeleteServers(new System.Collections.Generic.List<ConnectionInfo> { new ConnectionInfo(ds) });
            }
        }
    }
}
