/*
 * Asks Content Manager whether an object exists at a path, or whether a child with a given name
 * exists under it, and answers from the reply in Parse. The constructor builds the query once;
 * Parse only inspects the response.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using System.Web;

using Prirevia.Office.Framework.Xml;

namespace Prirevia.Office.Framework.DataSource.Taldevio.SOAPRequests
{
    public class FileExists : ISOAPRequest
    {
        string sRequest;

        public FileExists(string searchPath, string name)
        {
            sRequest = C8.Template.GetResource(C8.SOAPTemplates.SOAPQueryForFile);
            if (string.Empty != name)
            {
                name = HttpUtility.HtmlEncode(name);
                searchPath += @"/*[@name={0}]";
                searchPath = XmlUtilities.EscapeXpath(searchPath, name);
            }
            sRequest = sRequest.Replace(@"@SEARCH_PATH@", searchPath);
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

        public bool Parse(ISOAPResponse response)
        {
            XPathNavigator pSoapResponse            = response.ConversationResponse.CreateNavigator();
            XmlNamespaceManager pNamespaceManager   = C8SOAPUtilities.GetNamespaceManager(pSoapResponse.NameTable);
            const string kBiSoapPath                = @"//soapenv:Body/cm1:queryResponse/result/item";
            const string kSoapPath                  = @"//soapenv:Body/bus:queryResponse/queryResult/item";
            // Two response layouts are accepted, cm1:queryResponse/result and
            // bus:queryResponse/queryResult. One item in either means the object exists; no item
            // in both gives false.
            return (pSoapResponse.SelectSingleNode(kBiSoapPath, pNamespaceManager) != null) || (pSoapResponse.SelectSingleNode(kSoapPath, pNamespaceManager) != null);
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
