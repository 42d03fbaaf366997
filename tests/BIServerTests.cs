using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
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

        [Fact]
        public void NamespaceLogonSignsOnOnlyWithTheRightPassword()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            using (BIServer.Server server = new BIServer.Server(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BIServer")))
            {
                server.Start(port);
                string gateway = "http://127.0.0.1:" + port + "/bi/cgi-bin/disp.cgi";
                Assert.DoesNotContain("var cafContextId", PageAfterLogon(gateway, "wrong"));
                Assert.Contains("var cafContextId = \"", PageAfterLogon(gateway, "alice1"));
            }
        }
    }
}
