/*
 * Builds a Content Manager request whose search path points at the readable layoutDataXML outputs
 * of one version of a report; the request string is assembled once in the constructor.
 */
using System;
using System.Web;

namespace Prirevia.Office.Framework.DataSource.Taldevio.SOAPRequests
{
    public class BurstKeys : ISOAPRequest
    {
        string sRequest;

        public BurstKeys(string reportSearchPath, string versionName)
        {
            string sSearchPath;
            // An empty versionName selects the first version, reportVersion[0]; any other value
            // selects the version by name, and a null versionName also lands there, where
            // String.Concat treats it as empty text and gives reportVersion[@name=''].
            if (versionName == string.Empty)
            {
                sSearchPath = String.Concat(reportSearchPath, "/reportVersion[0]/output[permission('read')][@format='layoutDataXML']");
            }
            else
            {
                sSearchPath = String.Concat(reportSearchPath, "/reportVersion[@name='", versionName, "']/output[permission('read')][@format='layoutDataXML']");
            }
            //Fix escape char for ampersand
            sSearchPath = sSearchPath.Replace("&", "&amp;");
            // Escaping runs on the whole path after concatenation, so an ampersand in either the
            // report path or the version name reaches the template as &amp;.
            sRequest    = C8.Template.GetResource(C8.SOAPTemplates.SOAPBurstKeys);
            sRequest    = sRequest.Replace(@"@SEARCH_PATH@", sSearchPath);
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
