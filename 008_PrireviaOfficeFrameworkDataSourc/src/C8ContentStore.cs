/*
 * Wraps a remote content repository behind IContentStore: each server call builds a fresh SOAP
 * request object, sends it through the injected HTTP connection, and lets that request parse the
 * response. Publishing HTML-encodes the text fields and base64-encodes the bytes once, then runs
 * up to two attempts of a three-step sequence: create or update the document object, add a version
 * named by a UTC timestamp, and attach content under that version. Browsing sends a search-path
 * query, wraps each returned XML entry as a PortalNode and keeps only entries with a usable class
 * and some permission. Names sent in existence, folder, rename and publish requests first have
 * runs of spaces collapsed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Prirevia.Office.Framework.Automation;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Session;
using System.Windows.Forms;
using System.Diagnostics;
using Prirevia.Office.Framework.Xml;
using Prirevia.Office.Framework.DataSource.Taldevio.SOAPRequests;
using System.Xml.XPath;
using System.Net;
using System.Web;

namespace Prirevia.Office.Framework.DataSource.Taldevio
{
    public class C8ContentStore : IContentStore
    {
        /// <summary>
        /// Only read by Publish, for its server version check.
        /// </summary>
        private IDataSource m_DataSource;
        /// <summary>
        /// Backs every instance call that reaches the server; the static connection test and the
        /// capability methods do not use it.
        /// </summary>
        private IHttpConnection m_Http;

        public C8ContentStore(IDataSource ds, IHttpConnection http)
        {
            m_DataSource = ds;
            m_Http = http;
        }

        #region IContentStore Members

        /// <summary>
        /// Spaces are collapsed first, so "A  B" is looked up as "A B", the same form AddFolder and
        /// Publish_DoWork would have created.
        /// </summary>
        public bool FileExists(string searchPath, string sName)
        {
            sName = RemoveDuplicateSpaces(sName);
            FileExists request = new FileExists(searchPath, sName);
            ISOAPResponse response = m_Http.SendWithRetry(request);
            return request.Parse(response);
        }

        public void AddFolder(string searchPath, string name)
        {
            AddFolder(searchPath, name, false);
        }

        /// <summary>
        /// The hidden flag is passed unchanged into the request.
        /// </summary>
        public void AddFolder(string searchPath, string name, bool hidden)
        {
            name = RemoveDuplicateSpaces(name);
            ISOAPRequest request = new AddFolder(searchPath, name, hidden);
            m_Http.SendWithRetry(request);
        }

        /// <summary>
        /// The type string goes with the request; Rename supplies it from the node's
        /// ObjectClassString.
        /// </summary>
        public void RenameItem(string searchPath, string name, string type)
        {
            name = RemoveDuplicateSpaces(name);
            ISOAPRequest request = new RenameItem(searchPath, name, type);
            m_Http.SendWithRetry(request);
        }

        /// <summary>
        /// The path is sent as given, with no space collapsing, and the response is not inspected.
        /// </summary>
        public void DeleteItem(string searchPath)
        {
            ISOAPRequest request = new DeleteItem(searchPath);
            m_Http.SendWithRetry(request);
        }

        public void Delete(IPortalNode node)
        {
            DeleteItem(node.SearchPath);
        }

        public void Rename(IPortalNode node, string name)
        {
            RenameItem(node.SearchPath, name, node.ObjectClassString);
 
        }


        public void Publish(string SearchPath, string Name, string Description,
            string ScreenTip, eDocumentClass type, byte[] data)
        {

            // On servers older than 10.1.1, a binary workbook whose name ends exactly in ".xlsb"
            // is dropped silently and nothing is sent. The extension comparison is case-sensitive,
            // so ".XLSB" passes through.
            bool canUseXlsbSck = m_DataSource.IsVersionGreaterEqual("10.1.1");

            if (type == eDocumentClass.EXCEL_BIN && Path.GetExtension(Name) == ".xlsb" && !canUseXlsbSck)
            {
                return;
            }

            // True means one retry is still allowed. The first failure that CheckException accepts
            // clears it and loops again. Any later failure, or one that CheckException rejects, is
            // traced, logged and rethrown, so there are at most two attempts.
            bool hasRetried = true;

            // Encoding happens before Publish_DoWork, so the encoded form is what is searched for
            // and created. For example, "A & B" is sent as "A &amp; B".
            Name = HttpUtility.HtmlEncode(Name);

            Description = HttpUtility.HtmlEncode(Description);
            ScreenTip = HttpUtility.HtmlEncode(ScreenTip);

            // Computed once outside the loop, so a retry reuses the same base64 payload.
            string base64encoded = System.Convert.ToBase64String(data);
            AutomationServer.Trace("Publishing document:" + Name);
            AutomationServer.Trace("To searchPath:" + SearchPath);


            while (true)
            {
                try
                {
                    Publish_DoWork(SearchPath, Name, Description, ScreenTip, type, base64encoded);
                    break;
                }
                catch (Exception e)
                {
                    if (hasRetried && m_Http.CheckException(e))
                    {
                        hasRetried = false;
                    }
                    else
                    {
                        AutomationServer.Trace(e.Message);
                        Log.LogException(e);
                        throw;
                    }
                }
            }
        }

        public void Publish(string SearchPath, string Name, string Description, 
        	string ScreenTip, eDocumentClass type, byte[] data, 
        	string extension, bool isPrivate, bool asReference, string caption)
		{
		    Publish(SearchPath, Name, Description, ScreenTip, type, data);
		}

        private void Publish_DoWork(string SearchPath, string Name, string Description,
            string ScreenTip, eDocumentClass type, string Data)
        {
            // Runs on the already HTML-encoded name.
            Name = RemoveDuplicateSpaces(Name);

            // The version name is UTC with millisecond precision and is reused below to address
            // the new version when its content is attached. A retry runs this again and gets a new
            // name.
            DateTime timestamp = DateTime.Now;
            timestamp = timestamp.ToUniversalTime();
            string versionName = timestamp.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss.fff'Z'");

            // mimeAware goes on the document object when it is first created, and mimeBlind goes
            // on the content. A document class not listed in the switch leaves both as empty
            // strings.
            string mimeAware = "";
            string mimeBlind = "";

            switch (type)
            {
                case eDocumentClass.EXCEL_SCK:
                    mimeAware = "application/vnd.coc-xl.2007.macroEnabled";
                    mimeBlind = "application/vnd.ms-excel.sheet.macroEnabled.12";
                    break;
                case eDocumentClass.EXCEL_BIN:
                    mimeAware = "application/vnd.ms-excel.sheet.binary.macroEnabled.12";
                    mimeBlind = "application/vnd.ms-excel.sheet.binary.macroEnabled.12";
                    break;
                case eDocumentClass.EXCEL_XLSX:
                    mimeAware = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
                    mimeBlind = "application/vnd.ms-excel";
                    break;
                case eDocumentClass.EXCEL:
                    mimeAware = "application/vnd.coc-xl";
                    mimeBlind = "application/vnd.ms-excel";
                    break;
                case eDocumentClass.POWERPOINT_SCK:
                    mimeAware = "application/vnd.coc-pp.2007.macroEnabled";
                    mimeBlind = "application/vnd.ms-powerpoint.presentation.macroEnabled.12";
                    break;
                case eDocumentClass.POWERPOINT_PPTX:
                    mimeAware = "application/vnd.openxmlformats-officedocument.presentationml.presentation";
                    mimeBlind = "application/vnd.ms-powerpoint";
                    break;
                case eDocumentClass.POWERPOINT:
                    mimeAware = "application/vnd.coc-pp";
                    mimeBlind = "application/vnd.ms-powerpoint";
                    break;

                case eDocumentClass.WORD_SCK:
                    mimeAware = "application/vnd.coc-wd.2007.macroEnabled";
                    mimeBlind = "application/vnd.ms-word.document.macroEnabled.12";
                    break;
                case eDocumentClass.WORD_DOCX:
                    mimeAware = "application/vnd.openxmlformats-officedocument.wordprocessingml.document";
                    mimeBlind = "application/vnd.msword";
                    break;
                case eDocumentClass.WORD:
                    mimeAware = "application/vnd.coc-wd";
                    mimeBlind = "application/vnd.msword";
                    break;

            }
            // EscapeXpath fills the {0} placeholder with the escaped name, producing a query for
            // the document of that name directly under SearchPath.
            string sp = SearchPath + "/document[@name={0}]";
            sp = XmlUtilities.EscapeXpath(sp, Name);
            SOAPQueryForFile request = new SOAPQueryForFile(sp);
            // Send without retry is used here, so a failure surfaces to Publish's retry loop.
            ISOAPResponse response = m_Http.Send(request);

            // If no document with that name is found, one is created with title, tip, description,
            // MIME type and locale. Otherwise only its description is updated through the same
            // query path.
            if(!request.Parse(response))
            {
                ISOAPRequest createRequest = new SOAPCreateDocumentObject(SearchPath, Name, ScreenTip,
                    Description, mimeAware, C8SOAPUtilities.ContentLocale);

                m_Http.Send(createRequest);
            }
			else
			{
                ISOAPRequest updateRequest = new SOAPUpdateDocumentObject(sp, Description);

                m_Http.Send(updateRequest);
			}

            // The order matters: the document must exist before a version is added, and that
            // version must exist before content is created under it.
            sp = SearchPath;
            sp += XmlUtilities.EscapeXpath("/document[@name={0}]", Name);

            ISOAPRequest docVersionRequest = new SOAPCreateDocumentVersion(sp, versionName, ScreenTip,
                Description, C8SOAPUtilities.ContentLocale);

            m_Http.Send(docVersionRequest);

            // Points at the version just created, by its timestamp name, so the content lands
            // under that version and not an older one.
            sp = SearchPath;
            sp += XmlUtilities.EscapeXpath("/document[@name={0}]", Name);
            sp += XmlUtilities.EscapeXpath("/documentVersion[@name={0}]", versionName);

            ISOAPRequest docContentRequest = new SOAPCreateDocumentContent(sp, versionName, mimeBlind, Data, C8SOAPUtilities.ContentLocale);

            m_Http.Send(docContentRequest);
        }

        /// <summary>
        /// Always reads the last content of the last version beneath the given path, then decodes
        /// it with C8SOAPUtilities.ParseDocument.
        /// </summary>
        public byte[] DownLoadDocument(string sp)
        {
            ISOAPRequest req = new DownloadFile(string.Format("{0}/documentVersion[last()]/documentContent[last()]", sp));
            return C8SOAPUtilities.ParseDocument(m_Http.SendWithRetry(req).ConversationResponse);
        }

        public List<IPortalNode> PortalTreeMRU(bool b)
        {
            // Nodes are built relative to the connection's URL.
            PortalTreeMRU request = new PortalTreeMRU();
            ISOAPResponse response = m_Http.Send(request);
            return request.Parse(response, m_Http.Url);
        }

        public List<IPortalNode> PortalTree(string searchPath)
        {
            // An empty search path marks a root listing. At the root, mount points get the
            // "PT_MyFolders" image and the final list is reversed.
            bool root = searchPath == string.Empty;
            GetPortalNodes request = new GetPortalNodes(searchPath);
            ISOAPResponse response = m_Http.Send(request);
            List<IPortalNode> result = new List<IPortalNode>();
            foreach (XPathNavigator nav in request.Parse(response))
            {
                try
                {
                    PortalNode node = new PortalNode(m_Http.Url, nav);
                    if (root && node.ObjectClass == eObjectClass.mountPoint)
                    {
                        node.ImageKey = "PT_MyFolders";
                    }
                    // A node is kept only if it has at least one of execute, read or traverse
                    // permission and a recognised object class.
                    if ((node.HasExecutePermission || node.HasReadPermission || node.HasTraversePermission)
                        && node.ObjectClass != eObjectClass.none)
                    {
                        result.Add(node);
                    }
                }
                catch
                {
                    // An entry whose PortalNode construction throws is skipped silently, so one
                    // malformed entry does not lose the rest of the listing.
                    continue;
                }
            }
            if (root)
            {
                result.Reverse();
            }
            return result;
        }

        /// <summary>
        /// Attempts to contact a server without using SOAP.
        /// </summary>
        /// <param name="serverName"></param>
        /// <returns>returns true if the server answers, a 401, 403 or 407 is recieved, or a trust failure</returns>
        public static bool TestServerConnection(string serverName)
        {
            // Exceptions other than WebException, such as those from a malformed server name
            // passed to Create, are not caught here.
            try
            {
                using (HttpWebResponse response = (HttpWebResponse)((HttpWebRequest)HttpWebRequest.Create(serverName)).GetResponse())
                {
                    response.Close();
                }
                return true;
            }
            catch (WebException ex)
            {
                if (ex.Status == WebExceptionStatus.TrustFailure)
                {
                    return true;
                }
                // No HTTP response, for example when the name does not resolve, is logged and
                // treated as unreachable. Any status other than 401, 403 or 407, such as 404, also
                // returns false.
                HttpWebResponse response2 = ex.Response as HttpWebResponse;
                if (response2 == null)
                {
                    Log.LogException(ex);
                    return false;

                }
                HttpStatusCode statusCode = response2.StatusCode;
                switch (statusCode)
                {
                    case HttpStatusCode.Unauthorized:
                    case HttpStatusCode.Forbidden:
                    case HttpStatusCode.ProxyAuthenticationRequired:
                        return true;
                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// Applies the same single-retry rule as Publish to PortalTree, but rethrows without
        /// tracing or logging.
        /// </summary>
        public List<IPortalNode> PortalTreeTest(string searchPath)
        {
            bool hasRetried = true;
            while (true)
            {
                try
                {
                    return PortalTree(searchPath);
                }
                catch (Exception e)
                {
                    if (hasRetried && m_Http.CheckException(e))
                    {
                        hasRetried = false;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Repeats until no double space remains. For example, four spaces become two on the first
        /// pass and one on the second. Only the space character is affected, and a null argument
        /// throws at Contains.
        /// </summary>
        private static string RemoveDuplicateSpaces(string s)
        {
            while (s.Contains("  "))
            {
                s = s.Replace("  ", " ");
            }
            return s;
        }

        public List<IPortalNode> PortalTreeGetChildren(string searchPath)
        {
            List<string> searchPathFilters = new List<string>();
            searchPathFilters.Add("{0}/folder[@shown='true']");
            searchPathFilters.Add("{0}/package[@shown='true']");
            searchPathFilters.Add("{0}/document[@shown='true']");
            searchPathFilters.Add("{0}/report[@shown='true']");
            searchPathFilters.Add("{0}/analysis[@shown='true']");

            // Joins the filters into one XPath union. For example, "/content" becomes
            // "/content/folder[@shown='true'] | /content/package[@shown='true'] | ...". Because
            // the result is never empty, PortalTree does not apply its root handling.
            string s = string.Join(" | ", searchPathFilters.ToArray());
            s = string.Format(s, searchPath);

            return PortalTree(s);
        }

        /// <summary>
        /// Returns two fixed roots with resource-based labels: the public "/content" root first,
        /// then "~". SupportsAction relies on the public root being at index 0.
        /// </summary>
        public List<IPortalNode> GetPortalRoots()
        {
            List<IPortalNode> root = new List<IPortalNode>();

            string sPublic = Resource.getMessage("MSG_PUB_PUBLIC");
            string sMy = Resource.getMessage("MSG_PUB_MY");
            string image1 = "folder_shared_32.png";
            string image2 = "folder_mine_32.png";


            IPortalNode node;

            node = new PortalNode("/content", sPublic, image1);
            root.Add(node);

            node = new PortalNode("~", sMy, image2);
            root.Add(node);

            return root;
        }

        public bool SupportsBrowse()
        {
            return false;
        }

        public bool SupportsDescription()
        {
            return true;
        }

        public bool SupportsUpdate()
        {
            return false;
        }

        /// <summary>
        /// Actions are refused only for the exact public root path "/content". Because the
        /// comparison is exact, "/content/" or any child path is allowed.
        /// </summary>
        public bool SupportsAction(string searchPath)
        {
            var root = GetPortalRoots();
            if (root == null)
            {
                return false;
            }
            return searchPath != root[0].SearchPath;
        }

        public void Update(IPortalNode node)
        {
            throw (new Exception("The method or operation is not implemented."));
        }
        #endregion


    }
}
