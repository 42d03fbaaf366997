/*
 * Builds the Content Manager SOAP text for adding a folder by filling the placeholders of the
 * SOAPAddFolder template; the finished string is fixed at construction and returned by
 * SoapRequest.
 */
using System;
using System.Web;

namespace Prirevia.Office.Framework.DataSource.Taldevio.SOAPRequests
{
    public class AddFolder : ISOAPRequest
    {
        string request;

        public AddFolder(string searchPath, string name, bool hidden)        
        {
            // The name is HTML-encoded so markup characters survive inside the XML body, e.g.
            // "R&D" becomes "R&amp;D"; searchPath is inserted as given, and hidden becomes "True"
            // or "False".
            name = HttpUtility.HtmlEncode(name);
            request = C8.Template.GetResource(C8.SOAPTemplates.SOAPAddFolder);
            request = request.Replace(@"@SEARCH_PATH@", searchPath);
            request = request.Replace(@"@NAME@", name);
            request = request.Replace(@"@HIDDEN@", hidden.ToString());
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
