/*
 * Builds a Content Manager request listing the versions of a report that have a readable
 * layoutDataXML output; unlike DownloadReportVersions it has no Parse method.
 */
using System;
using System.Web;
using System.Xml.XPath;

using Prirevia.Office.Framework.Xml;
namespace Prirevia.Office.Framework.DataSource.Taldevio.SOAPRequests
{
    public class ReportVersions : ISOAPRequest
    {
        string request;

        public ReportVersions(string reportSearchPath)
        {
            // The /.. moves from each matching output to its parent reportVersion. Ampersands
            // anywhere in the combined path are then written as &amp;, so a report path "/a&b"
            // reaches the template as "/a&amp;b".
            string sSearchPath = reportSearchPath + @"/reportVersion/output[permission('read')][@format='layoutDataXML']/..";
            sSearchPath = sSearchPath.Replace("&", "&amp;");
            request = C8.Template.GetResource(C8.SOAPTemplates.SOAPReportVersions);
            request = request.Replace(@"@SEARCH_PATH@", sSearchPath);
        }

        #region ISOAPRequest 

        public ServiceTypes ServiceType
        {
            get { return ServiceTypes.ContentManager; }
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
