/*
 * Gives a report data source access to the server's content store through its HTTP connection.
 * Searches and folder listings are queued on the shared thread pool: a DoWork method sends the
 * SOAP request on a worker and stores a PortalNode list in the RequestInfo, then
 * AsynchRequest_Completed hands it to the caller's UI callback. Burst keys, versions and resources
 * are fetched synchronously. Support for a shown filter is probed once per server URL and cached
 * statically.
 */
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.DataSource;
using Prirevia.Office.Framework.DataSource.Taldevio;
using Prirevia.Office.Framework.DataSource.Taldevio.SOAPRequests;
using Prirevia.Office.Framework.Threading;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net.Cache;
using System.Xml;
using System.Xml.XPath;

namespace BrinoVo.Datasource
{
	internal class ReportStore : IReportStore
	{
		private IHttpConnection m_Http;
		/// <summary>
		/// Static and keyed by server URL, so every instance connected to the same server reuses
		/// one probe result.
		/// </summary>
		private static Dictionary<string, bool> m_SupportsShown = new Dictionary<string, bool>();

		/// <summary>
		/// Any data source whose type string differs throws ArgumentException before a connection
		/// is requested.
		/// </summary>
		public static IReportStore Create(IDataSource ds)
		{
			if (ds.DataSourceType != "BIServer")
				throw new System.ArgumentException();
			return new ReportStore(ds.GetInterface<IHttpConnection>());
		}

		public ReportStore(IHttpConnection conn)
		{
			m_Http = conn;
		}

		/// <summary>
		/// Builds the SOAP request on the calling thread, carries it to the worker in oArgument and
		/// returns at once.
		/// </summary>
		public void ReportSearch_Asynch(CompleteCallback uiCallback, string searchString, string scope, string modified, string reportType, string matchType, string fields)
		{
			ISOAPRequest request = new ReportSearch(searchString, scope, modified, reportType, matchType, fields);
			RequestInfo info = new RequestInfo();
			info.DoWork = new DoWorkMethod(ReportSearch_Asynch_DoWork);
			info.Callback = new CompleteCallback(AsynchRequest_Completed);
			info.UICallback = uiCallback;
			info.oArgument = request;
			info.AllowRetry = true;
			Service.Instance.ThreadPool.IssueRequest(info);
		}

		/// <summary>
		/// The results arrive either as an attachment, rooted at the search response itself, or
		/// inline in the SOAP envelope, so the XPath starts from whichever root is present.
		/// </summary>
		private RequestInfo ReportSearch_Asynch_DoWork(RequestInfo req)
		{
			ISOAPResponse response = m_Http.Send(req.oArgument as ISOAPRequest);

			IXPathNavigable navigator = null;
			string sXMLPath = string.Empty;
			if (response.HasAttachment)
			{
				navigator = response.AttachmentData;
				sXMLPath = "//nav:searchResponse/nav:content/nav:item";
			}
			else
			{
				navigator = response.ConversationResponse;
				sXMLPath = "//soapenv:Envelope/soapenv:Body/nav:searchResponse/nav:content/nav:item";
			}

			XPathNavigator nav = navigator.CreateNavigator();
			// These prefixes must match those in the XPath strings; an unregistered prefix makes
			// Select throw.
			XmlNamespaceManager nsmgr = new XmlNamespaceManager(nav.NameTable);
			nsmgr.AddNamespace("soapenv", "http://schemas.xmlsoap.org/soap/envelope/");
			nsmgr.AddNamespace("bus", "http://developer.prirevia.com/schemas/bibus/3/");
			nsmgr.AddNamespace("nav", "http://developer.prirevia.com/schemas/cps/navigation/1/");

			XPathNodeIterator matches = nav.Select(sXMLPath, nsmgr);
			req.ResponseObject = ParsePortalNodes(matches, nsmgr);
			return req;
		}

		/// <summary>
		/// Shared by both asynchronous requests; when CheckException returns true the UI callback
		/// is not called.
		/// </summary>
		private void AsynchRequest_Completed(RequestInfo req)
		{
			if (m_Http.CheckException(req))
				return;

			if (req.UICallback != null)
				req.UICallback(req);
		}

		/// <summary>
		/// Missing child elements come back as empty strings, so the permission checks never see
		/// null. Permissions are substring matches on the element text: "read traverse" gives
		/// execute false, and read and traverse true.
		/// </summary>
		private List<PortalNode> ParsePortalNodes(XPathNodeIterator nodes, XmlNamespaceManager manager)
		{
			List<PortalNode> ret = new List<PortalNode>();

			foreach (XPathNavigator node in nodes)
			{
				string baseUrl = m_Http.Url;

				string name = SelectSingleNode(node, "nav:name", manager);
				string description = SelectSingleNode(node, "nav:description", manager);
				string screenTip = SelectSingleNode(node, "nav:screenTip", manager);
				string type = SelectSingleNode(node, "nav:type", manager);
				string internalID = SelectSingleNode(node, "nav:internalId", manager);
				string defaultActionUrl = SelectSingleNode(node, "nav:defaultAction/nav:url", manager);
				string searchPath = SelectSingleNode(node, "nav:searchPath", manager);

				string permissions = SelectSingleNode(node, "nav:permissions", manager);
				bool hasExecutePermission = permissions.Contains("execute");
				bool hasReadPermission = permissions.Contains("read");
				bool hasTraversePermission = permissions.Contains("traverse");

				PortalNode n = new PortalNode(
					baseUrl, name, description, screenTip, searchPath, type, internalID, defaultActionUrl,
					hasExecutePermission, hasReadPermission, hasTraversePermission);

				n.DefaultAction = defaultActionUrl;

				ret.Add(n);
			}
			return ret;
		}

		/// <summary>
		/// Text of the first match relative to the item, or string.Empty when there is none.
		/// </summary>
		private static string SelectSingleNode(XPathNavigator node, string xpath, XmlNamespaceManager manager)
		{
			string retVal = string.Empty;
			XPathNavigator value = node.SelectSingleNode(xpath, manager);
			if (value != null)
				retVal = value.Value;
			return retVal;
		}

		public Bitmap GetBitmap(string url)
		{
			return new Bitmap(m_Http.GetResource(url, RequestCacheLevel.CacheIfAvailable));
		}

		public Stream GetResource(string url, RequestCacheLevel cacheLevel)
		{
			return m_Http.GetResource(url, cacheLevel);
		}

		/// <summary>
		/// Returns each burst key value in document order; the list is empty when no item matches.
		/// ReportVersions follows the same pattern for default names.
		/// </summary>
		public ArrayList BurstKeys(string reportSearchPath, string versionName)
		{
			ISOAPRequest request = new BurstKeys(reportSearchPath, versionName);
			ISOAPResponse response = m_Http.SendWithRetry(request);

			XPathNavigator nav = response.ConversationResponse.CreateNavigator();
			ArrayList retVal = new ArrayList();
			XmlNamespaceManager nsmgr = C8SOAPUtilities.GetNamespaceManager(nav.NameTable);

			string sXPath = "//soapenv:Envelope/soapenv:Body/bus:queryResponse/queryResult/item/burstKey/value";
			foreach (XPathNavigator node in nav.Select(sXPath, nsmgr))
			{
				try
				{ retVal.Add(node.Value); }
				catch { }
			}
			return retVal;
		}

		public ArrayList ReportVersions(string reportSearchPath)
		{
			ISOAPRequest request = new ReportVersions(reportSearchPath);
			ISOAPResponse response = m_Http.SendWithRetry(request);

			XPathNavigator nav = response.ConversationResponse.CreateNavigator();
			ArrayList retVal = new ArrayList();
			XmlNamespaceManager nsmgr = C8SOAPUtilities.GetNamespaceManager(nav.NameTable);

			string sXPath = "//soapenv:Envelope/soapenv:Body/bus:queryResponse/queryResult/item/defaultName/value";
			foreach (XPathNavigator node in nav.Select(sXPath, nsmgr))
			{
				try
				{ retVal.Add(node.Value); }
				catch { }
			}
			return retVal;
		}

		public string[] GetReportVersions(string scope)
		{
			DownloadReportVersions request = new DownloadReportVersions(scope);
			ISOAPResponse response = m_Http.SendWithRetry(request);
			return request.Parse(response);
		}

		/// <summary>
		/// The search path travels in oArgument; oTag is stored unchanged on the request info for
		/// the UI callback.
		/// </summary>
		public void PortalTree_Asynch(CompleteCallback uiCallback, string searchPath, object oTag)
		{
			RequestInfo info = new RequestInfo();
			info.DoWork = new DoWorkMethod(PortalTree_DoWork);
			info.Callback = new CompleteCallback(AsynchRequest_Completed);
			info.UICallback = uiCallback;
			info.oArgument = searchPath;
			info.oTag = oTag;
			info.AllowRetry = true;
			Service.Instance.ThreadPool.IssueRequest(info);
		}

		/// <summary>
		/// An empty search path means the root listing.
		/// </summary>
		private RequestInfo PortalTree_DoWork(RequestInfo req)
		{
			string searchPath = req.oArgument.ToString();
			bool isRoot = searchPath == string.Empty;

			var request = new GetPortalNodes(searchPath);
			ISOAPResponse response = m_Http.Send(request);

			List<PortalNode> objects = new List<PortalNode>();
			foreach (XPathNavigator node in request.Parse(response))
			{
				// A node whose construction throws is skipped.
				try
				{
					PortalNode objectTreeInfo = new PortalNode(m_Http.Url, node);
					// At the root, packages show the folder image key.
					if (isRoot && objectTreeInfo.ObjectClass == eObjectClass.Package)
					{
						objectTreeInfo.ImageKey = "PT_MyFolders";
					}
					// Keeps nodes with at least one of execute, read or traverse permission, and
					// drops dashboards at every level.
					if ((objectTreeInfo.HasExecutePermission || objectTreeInfo.HasReadPermission || objectTreeInfo.HasTraversePermission) && objectTreeInfo.ObjectClass != eObjectClass.Dashboard)
					{
						objects.Add(objectTreeInfo);
					}
				}
				catch
				{
				}
			}

			// Root entries are returned in reverse server order.
			if (isRoot)
				objects.Reverse();
			req.ResponseObject = objects;
			return req;
		}

		/// <summary>
		/// A query filtered on the shown attribute either returns, meaning supported, or throws.
		/// BIBusException or any other error caches false; DataSourceException removes the entry so
		/// the next read probes again, and is rethrown.
		/// </summary>
		public bool SupportsShown
		{
			get
			{
				if (!m_SupportsShown.ContainsKey(m_Http.Url))
				{
					try
					{
						m_SupportsShown[m_Http.Url] = false;
						PortalTreeTest("/content/report[@name='bogus name' and @shown='true']");
						m_SupportsShown[m_Http.Url] = true;
					}
					catch (BIBusException) //no shown attribute
					{
						m_SupportsShown[m_Http.Url] = false;
					}
					catch (DataSourceException)
					{
						m_SupportsShown.Remove(m_Http.Url);
						throw;
					}
					catch
					{
						m_SupportsShown[m_Http.Url] = false;
					}
				}
				return m_SupportsShown[m_Http.Url];
			}
		}

		/// <summary>
		/// Runs the listing on the calling thread. If the first attempt throws and CheckException
		/// returns true, it tries once more; any other failure is rethrown, so there are at most
		/// two attempts.
		/// </summary>
		public List<PortalNode> PortalTreeTest(string searchPath)
		{
			bool loginAttempts = true;
			while (true)
			{
				try
				{
					RequestInfo info = new RequestInfo();
					info.oArgument = searchPath;
					info = PortalTree_DoWork(info);
					return info.ResponseObject as List<PortalNode>;
				}
				catch (Exception ex)
				{
					if (loginAttempts && m_Http.CheckException(ex))
						loginAttempts = false;
					else
						throw;
				}
			}
		}
	}
}
