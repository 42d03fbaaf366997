using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml.Linq;
using C8;
using Prirevia.Office.Framework.Communications;
using Prirevia.Office.Framework.DataSource;
using Prirevia.Office.Framework.DataSource.Taldevio.SOAPRequests;
using Xunit;

namespace Prirevia.Tests
{
    public class ProviderTests
    {
        /// <summary>
        /// Holds every character XML escapes, with a letter at each end, so an escaped value can be
        /// compared with the value as given.
        /// </summary>
        const string Tricky = "a<&>\"'b";

        [Fact]
        public void LoaderListsBIServerAndManagerCreatesIt()
        {
            Assert.Contains("BIServer", DynamicLoader.GetProviders<IDataSourceInfo>());
            using (var manager = new DataSourceManager())
            {
                IDataSource ds = manager.GetDatasource("BIServer", "http://127.0.0.1:9300/bi/v1/disp", false);
                Assert.Equal("C8DataSource", ds.GetType().Name);
                Assert.Equal("127.0.0.1:9300", ds.FriendlyName);
            }
        }

        [Fact]
        public void EveryTemplateLoadsAndTakesEscapedValues()
        {
            var texts = new List<string>();
            foreach (SOAPTemplates t in Enum.GetValues(typeof(SOAPTemplates)))
                if (t != SOAPTemplates.None) texts.Add(Template.GetResource(t));
            foreach (ReportTemplates t in Enum.GetValues(typeof(ReportTemplates)))
                if (t != ReportTemplates.None) texts.Add(Template.GetResource(t));
            // The count of non-None entries in both enums; adding or removing a template changes
            // it.
            Assert.Equal(27, texts.Count);
            foreach (string text in texts)
                XDocument.Parse(Regex.Replace(text, "@[A-Z_]+@", System.Security.SecurityElement.Escape(Tricky)));

            // Requests that escape their values give well-formed XML holding the value as given.
            foreach (var request in new Prirevia.Office.Framework.DataSource.Taldevio.ISOAPRequest[] {
                new GetPortalNodes(Tricky), new SaveReport(Tricky, Tricky), new SOAPUpdateDocumentObject(Tricky, Tricky),
                new ReportSearch(Tricky, Tricky, Tricky, Tricky, Tricky, Tricky) })
            {
                Assert.DoesNotMatch("@[A-Z_]+@", request.SoapRequest);
                // After parsing, some element must hold the raw value; a value escaped twice would
                // read back with "&amp;" in it.
                Assert.Contains(XDocument.Parse(request.SoapRequest).Descendants(), e => e.Value == Tricky);
            }
        }

        [Fact]
        public async Task PortalTreeIsPostedWithBusHeaderAndFaultsBecomeExceptions()
        {
            // Port 0 makes the OS pick a free port; HttpListener needs a concrete one, so the port
            // is read and released first.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:" + port + "/bi/");
            http.Start();
            string soap = "<soapenv:Envelope xmlns:soapenv='http://schemas.xmlsoap.org/soap/envelope/' xmlns:bus='http://developer.prirevia.com/schemas/bibus/3/'><soapenv:Body>{0}</soapenv:Body></soapenv:Envelope>";
            string[] replies = {
                string.Format(soap, "<bus:queryResponse><queryResult><item><defaultName><value>Sales &amp; Co</value></defaultName><searchPath><value>/content/folder[@name='Sales']</value></searchPath><objectClass><value>folder</value></objectClass><permissions><value><item>read</item></value></permissions></item></queryResult></bus:queryResponse>"),
                string.Format(soap, "<soapenv:Fault><detail><exception><errorCode>CAF_VALIDATION_FAILURE</errorCode></exception></detail></soapenv:Fault>") };
            var requests = new List<string>();
            // The server answers exactly replies.Length requests in order: first a query result,
            // then a SOAP fault.
            Task server = Task.Run(() =>
            {
                for (int i = 0; i < replies.Length; i++)
                {
                    HttpListenerContext c = http.GetContext();
                    // The SOAPAction header is prepended to the body, which is why requests[0] is
                    // checked with StartsWith below.
                    requests.Add(c.Request.Headers["SOAPAction"] + new StreamReader(c.Request.InputStream).ReadToEnd());
                    // The fault goes out with status 500, as SOAP over HTTP sends faults.
                    c.Response.StatusCode = i == 0 ? 200 : 500;
                    c.Response.ContentType = "text/xml; charset=utf-8";
                    byte[] b = Encoding.UTF8.GetBytes(replies[i]);
                    c.Response.OutputStream.Write(b, 0, b.Length);
                    c.Response.Close();
                }
            });
            try
            {
                using (var manager = new DataSourceManager())
                {
                    IContentStore store = manager.GetDatasource("BIServer", "http://127.0.0.1:" + port + "/bi/disp", false).GetInterface<IContentStore>();
                    List<IPortalNode> nodes = store.PortalTree("/content/*");
                    // "Sales &amp; Co" in the reply must come back decoded as "Sales & Co".
                    Assert.Equal("Sales & Co", Assert.Single(nodes).DefaultName);
                    // The second call gets the fault; its CAF error code must surface as a
                    // CAFException.
                    Assert.Equal("CAFException", Record.Exception(() => store.PortalTree("/content/*")).GetType().Name);
                }
                // Awaited before the request list is read, so every write to it has finished and
                // any server exception is raised here.
                await server;
                Assert.StartsWith("http://developer.prirevia.com/schemas/contentManagerService/1", requests[0]);
                Assert.Contains("biBusHeader", requests[0]);
                Assert.Contains("<search xsi:type=\"bus:searchPathMultipleObject\">/content/*</search>", requests[0]);
            }
            finally
            {
                // Stopped in finally so the prefix is released even when an assertion fails.
                http.Stop();
            }
        }
    }
}
