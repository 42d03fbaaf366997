using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Linq;
using System.Text;
using Prirevia.Office.Framework.Communications;
using Prirevia.Office.Framework.DataSource;
using GalnoVex.Communications.rdsv85;
using Xunit;

namespace Prirevia.Tests
{
    /// <summary>
    /// Smoke test of the report-server stand-in (stubs/BIServer), started in-process on a free loopback port.
    /// </summary>
    public class BIServerTests
    {
        /// <summary>The cafContextId page after a namespace logon with that password.</summary>
        static string PageAfterLogon(string gateway, string password)
        {
            CookieContainer cookies = new CookieContainer();
            // The logon post only sets the session cookies and its page is discarded; the
            // follow-up request is the one whose page tells whether the logon took.
            Send(gateway, "CAMNamespace=Local&CAMUsername=alice&CAMPassword=" + password + "&h_CAM_action=logonAs", cookies);
            return Send(gateway + "?ui.compid=ps&b_action=xts.run&m=portal/close.xts", null, cookies);
        }

        static string Send(string url, string form, CookieContainer cookies)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.CookieContainer = cookies;
            if (form != null)
            {
                byte[] body = Encoding.UTF8.GetBytes(form);
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                using (Stream s = request.GetRequestStream()) s.Write(body, 0, body.Length);
            }
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                return reader.ReadToEnd();
        }

        static BIServer.Server Start(out string gateway)
        {
            // Port 0 makes the system pick a free loopback port; the probe is stopped so the
            // server can bind that same port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // The server serves the data files copied to a BIServer folder beside the test
            // assembly.
            BIServer.Server server = new BIServer.Server(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BIServer"));
            server.Start(port);
            gateway = "http://127.0.0.1:" + port + "/bi/cgi-bin/disp.cgi";
            return server;
        }

        [Fact]
        public void NamespaceLogonSignsOnOnlyWithTheRightPassword()
        {
            string gateway;
            // Disposing the server stops it when the block ends, even if an assertion fails.
            using (Start(out gateway))
            {
                Assert.DoesNotContain("var cafContextId", PageAfterLogon(gateway, "wrong"));
                Assert.Contains("var cafContextId = \"", PageAfterLogon(gateway, "alice1"));
            }
        }

        /// <summary>Through the provider: a logon fault before logon, then the root tree, then publish twice and open.</summary>
        [Fact]
        public void ProviderLogsOnBrowsesPublishesAndOpens()
        {
            string gateway;
            using (Start(out gateway))
            using (DataSourceManager manager = new DataSourceManager())
            {
                IDataSource ds = manager.GetDatasource("BIServer", gateway, false);
                IContentStore store = ds.GetInterface<IContentStore>();
                // Before any logon a browse fails with a CAMException; the type is matched by name
                // only.
                Assert.Equal("CAMException", Record.Exception(() => store.PortalTree(string.Empty)).GetType().Name);
                Assert.True(ds.Logon(LogonType.Namespace, new DataSourcePropertiesCollection("namespace=Local;username=alice;password=alice1")));
                // The root of the portal lists exactly these two folders, in this order.
                Assert.Equal(new[] { "Drafts", "Public Folders" }, store.PortalTree(string.Empty).Select(n => n.DefaultName));
                store.Publish("~", "Plan.docx", "d", "t", eDocumentClass.WORD_DOCX, new byte[] { 1 });
                // Publishing the same name again replaces the document, so the download returns
                // the second body, not the first.
                store.Publish("~", "Plan.docx", "d", "t", eDocumentClass.WORD_DOCX, new byte[] { 2, 3 });
                Assert.Equal(new byte[] { 2, 3 }, store.DownLoadDocument("~/document[@name='Plan.docx']"));
            }
        }

        /// <summary>Through the report data service proxy: layout, then data by version and burst key.</summary>
        [Fact]
        public void ReportDataFollowsVersionAndBurstKey()
        {
            string gateway;
            using (Start(out gateway))
            {
                CookieContainer cookies = new CookieContainer();
                // The proxy makes no logon of its own; it reuses the session cookies set by this
                // form logon.
                Send(gateway, "CAMNamespace=Local&CAMUsername=alice&CAMPassword=alice1&h_CAM_action=logonAs", cookies);
                ReportDataService rds = new ReportDataService { Url = gateway, CookieContainer = cookies };
                string report = "storeID(\"i0000000000000000000000000000a002\")";
                ReportInfoOutputType info = (ReportInfoOutputType)rds.getReportInfo(new GetReportInfoRequest { sourceID = report }).output.Item;
                // The list frame is the second item of the first page's body, and its id is the
                // name used as the filter value below.
                Assert.Equal("List1", ((MListFrame)info.document.page[0].body.item[1].Item).id);
                GetReportDataRequest request = new GetReportDataRequest { sourceID = report, filters = new[] { new Filter { filterValue = "List1" } },
                    version = new versionSelection { versionType = VersionTypeEnum.namedversion, versionName = "2026-11-30T08:00:00.000Z" },
                    burstInfo = new BurstType { burstKey = "West" } };
                FilterResultSet data = (FilterResultSet)((LDXOutputType)rds.getReportData(request).output.Item).Item;
                ListFrame list = (ListFrame)data.filterResult.Single().reportElement[0].Item;
                // With burst key West, the version returns two rows, both of them West.
                Assert.Equal(new[] { "West", "West" }, list.group.Items.Select(r => ((TextFrame)((Row)r).cell[0].item[0].Item).val));
                request.burstInfo.burstKey = "North";
                // The same request with burst key North returns a SOAP fault rather than rows.
                Assert.Throws<System.Web.Services.Protocols.SoapException>(() => rds.getReportData(request));
            }
        }
    }
}
