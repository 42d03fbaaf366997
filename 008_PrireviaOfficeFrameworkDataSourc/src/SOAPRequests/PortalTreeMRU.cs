/*
 * Requests a recently-used list from Content Manager and turns the reply into portal nodes. The
 * body comes from a fixed template at construction, so every instance sends the same request.
 * Parse keeps only package targets of shortcuts that list analysisStudio as a user interface,
 * drops repeats, and filters on permissions and object class.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml;

namespace Prirevia.Office.Framework.DataSource.Taldevio.SOAPRequests
{
    class PortalTreeMRU : ISOAPRequest
    {
        string sRequest = C8.Template.GetResource(C8.SOAPTemplates.SOAPPackageRequest_MRU);

        public PortalTreeMRU()
        {
        }

        internal List<IPortalNode> Parse(ISOAPResponse response, string gateway)
        {
            XPathNavigator pNav               = response.ConversationResponse.CreateNavigator();
            XmlNamespaceManager pNsmgr        = C8SOAPUtilities.GetNamespaceManager(pNav.NameTable);             
            const string kSoapPath            = @"//soapenv:Body/cm1:queryResponse/result/item[@xsi:type=""cm:shortcut""]/target/value/item[@xsi:type=""cm:package""]";
            XPathNodeIterator pSelectedPackages = pNav.Select(kSoapPath, pNsmgr);
            List<IPortalNode> arrChildNodes   = new List<IPortalNode>();
            List<string> arrSearchPath        = new List<string>();
            foreach (XPathNavigator pXpathNav in pSelectedPackages)
            {
                // This inner XPath has no prefixes and no namespace manager, so it matches
                // userInterfaces/value/item children in no namespace.
                if (pXpathNav.SelectSingleNode(@"userInterfaces/value/item[.=""analysisStudio""]") != null)
                {
                    string sSearchPath = pXpathNav.SelectSingleNode(@"searchPath/value").InnerXml;
                    // Deduplication is by searchPath text and runs before the permission check, so
                    // two shortcuts to one package yield at most one node, and a later duplicate
                    // is skipped even when the first was filtered out.
                    if (!arrSearchPath.Contains(sSearchPath))
                    {
                        arrSearchPath.Add(sSearchPath);
                        PortalNode pNode = new PortalNode(gateway, pXpathNav);
                        // A node is kept if it grants at least one of execute, read or traverse
                        // and has an object class other than None; kept nodes stay in response
                        // order.
                        if ((pNode.HasExecutePermission || pNode.HasReadPermission || pNode.HasTraversePermission) && (pNode.ObjectClass != eObjectClass.None))
                        {
                            arrChildNodes.Add(pNode);
                        }
                    }
                }
            }
            return arrChildNodes;
        }         

        #region ISOAPRequest 

        public ServiceTypes ServiceType
        {
            get { return ServiceTypes.ContentManager; }
        }

        public string SoapRequest
        {
            get { return sRequest; }
        }

        public string SOAPAction
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        #endregion
    }    
}
