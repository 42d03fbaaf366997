/*
 * Builds the Content Manager SOAP text that renames the object at a search path, filling search
 * path, new name and object type into the SOAPRenameItem template.
 */
using System;
using System.Web;

namespace Prirevia.Office.Framework.DataSource.Taldevio.SOAPRequests
{
    public class RenameItem : ISOAPRequest 
    {
        string request;

        public RenameItem(string searchPath, string name, string type)
        {
            // Only the name is HTML-encoded, e.g. "A<B" becomes "A&lt;B"; searchPath and type are
            // inserted unchanged.
            name = HttpUtility.HtmlEncode(name);
            request = C8.Template.GetResource(C8.SOAPTemplates.SOAPRenameItem);
            request = request.Replace(@"@SEARCH_PATH@", searchPath);
            request = request.Replace(@"@NAME@", name);
            request = request.Replace(@"@OBJECT_TYPE@", type);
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
