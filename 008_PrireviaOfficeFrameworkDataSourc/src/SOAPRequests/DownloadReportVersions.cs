/*
 * Asks the navigation service for the report versions under a scope that have a readable
 * layoutDataXML output, and turns the reply into a list of version names. The constructor fills
 * the @SCOPE@ placeholder of the SOAPNavReportVersion template; once the request has been sent,
 * Parse reads the matching response. ServiceType sends it to NAV rather than Content Manager.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;

using Prirevia.Office.Framework.Xml;

namespace Prirevia.Office.Framework.DataSource.Taldevio.SOAPRequests
{
    public class DownloadReportVersions : ISOAPRequest
    {
        string request;

        public DownloadReportVersions(string scope)
        {
            scope = XmlUtilities.MakeXMLSafe(scope);
            // For scope "/content/r" the text becomes
            // "path:/content/r/reportVersion/output[...]/.."; the trailing /.. steps from each
            // matching output back up to its reportVersion, so versions are returned, not outputs.
            scope = @"path:" + scope + @"/reportVersion/output[permission('read')][@format='layoutDataXML']/..";
            request = C8.Template.GetResource(C8.SOAPTemplates.SOAPNavReportVersion);
            request = request.Replace(@"@SCOPE@", scope);
        }

        public string[] Parse(ISOAPResponse response)
        {
            List<string> pListResult              = new List<string>();
            XPathNavigator pSoapResponse          = response.ConversationResponse.CreateNavigator();
            XmlNamespaceManager pNamespaceManager = new XmlNamespaceManager(pSoapResponse.NameTable);
            pNamespaceManager.AddNamespace("soapenv", "http://schemas.xmlsoap.org/soap/envelope/");
            pNamespaceManager.AddNamespace("bus", "http://developer.prirevia.com/schemas/bibus/3/");
            pNamespaceManager.AddNamespace("nav", "http://developer.prirevia.com/schemas/cps/navigation/1/");

            const string kSoapPath = "//soapenv:Envelope/soapenv:Body/nav:searchResponse/nav:content/nav:item";
            // Items are read in document order. An empty result gives an empty array, and an item
            // without a nav:name child makes SelectSingleNode return null and the .Value access
            // throw.
            foreach (XPathNavigator item in pSoapResponse.Select(kSoapPath, pNamespaceManager))
            {
                string sResultValue = item.SelectSingleNode("nav:name", pNamespaceManager).Value;
                pListResult.Add(sResultValue);
            }
            return pListResult.ToArray();
        }  
    
        #region ISOAPRequest 

        public ServiceTypes ServiceType
        {
            get { return ServiceTypes.NAV; }
        }

        public string SoapRequest
        {
            get { return request; }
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
