/*
 * Defines the HTTP connection contract used by the data source. It carries connection state: the
 * server URL, a client certificate, proxy credentials and temporary cookies. It sends SOAP
 * requests, with or without retry and result caching, and sends raw HTTP by method and data with
 * an optional URL and timeout. It also downloads resources, reads cookies, logs off and checks
 * responses and exceptions.
 */
using System;
using System.IO;
using System.Net;
using System.Xml.XPath;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.InteropServices.ComTypes;

using Prirevia.Office.Framework.Communications;
using Prirevia.Office.Framework.Threading;
using Prirevia.Office.Framework.DataSource.Taldevio.UI;
using Prirevia.Office.Framework.DataSource.Taldevio.MIME;
using System.Net.Cache;
using Prirevia.Office.Framework.DataSource.Taldevio.Proxy;
using System.Windows.Forms;
using Prirevia.Office.Framework.DataSource.Taldevio.SOAPRequests;

namespace Prirevia.Office.Framework.DataSource.Taldevio {
	public interface IHttpConnection {
		string Url { get; }
		X509Certificate2 Certificate { get; set; }
		ICredentials ProxyCredentials { get; set; }
		CookieCollection TemporaryCookies { get; set; }
		string GetCAFContextHTMLPage(string namespaceId);
		string GetCAFContextHTMLPage();
		bool CheckException(RequestInfo req);
		bool CheckException(Exception ex);
		ISOAPResponse SendWithRetry(ISOAPRequest request, bool CacheResult);
		ISOAPResponse SendWithRetry(ISOAPRequest request);
		ISOAPResponse Send(ISOAPRequest request);
		string SendHTTP(string sMethod,string sData);
		string SendHTTP(string url, string sMethod, string sData);
		string SendHTTP(string url, string sMethod, string sData,int timeout);
    void SetCredentials(HttpWebRequest request);
		/// <summary>
		/// The RequestCacheLevel argument is the standard System.Net.Cache policy enum, so callers
		/// choose per call whether a cached copy may be used.
		/// </summary>
		Stream GetResource(string url, System.Net.Cache.RequestCacheLevel cacheLevel);
		string GetCookieValue(string name);
		void LogOff();
		Stream GetResource(string url);
		void CheckStatusCode(HttpWebResponse wr);
		void SaveResponse(HttpWebResponse response);
	}

}
