/*
 * Builds a report-service request that runs a stored report, writing the output format, row limit,
 * report path and context flag into the SOAPQueryRequest template.
 */
using System;
using System.Xml;

namespace Prirevia.Office.Framework.DataSource.Taldevio.SOAPRequests
{
    public class RunStoredQuery : ISOAPRequest
    {
        string request;

        public RunStoredQuery(string requestFormat, int iRowLimit, string reportPath, bool retrieveContext)
        {
            request = C8.Template.GetResource(C8.SOAPTemplates.SOAPQueryRequest);
            request = request.Replace(@"@TYPE@", requestFormat);
            request = request.Replace(@"@ROW_LIMIT@", iRowLimit.ToString());
            request = request.Replace(@"@SEARCH_PATH@", reportPath);
            // bool.ToString yields "True" or "False", so the value is lowered to "true" or
            // "false", the spelling XML booleans use.
            request = request.Replace(@"@SHOW_CONTEXT@", retrieveContext.ToString().ToLower());

            XmlDocument pDoc = new XmlDocument();
            // Parsing the filled text means any substituted value that breaks well-formed XML
            // throws an XmlException here in the constructor; the request kept is the document
            // re-serialized through OuterXml.
            pDoc.LoadXml(request);
            XmlNamespaceManager pNsmgr = C8SOAPUtilities.GetNamespaceManager(pDoc.NameTable);
            request = String.Copy(pDoc.OuterXml);
        }

        #region ISOAPRequest 

        public ServiceTypes ServiceType
        {
            get { return ServiceTypes.Report; }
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
