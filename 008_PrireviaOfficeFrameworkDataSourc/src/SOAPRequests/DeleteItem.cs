/*
 * Produces the Content Manager SOAP text for deleting the object at a search path, built once from
 * the SOAPDeleteItem template and returned unchanged by SoapRequest.
 */
using System;

namespace Prirevia.Office.Framework.DataSource.Taldevio.SOAPRequests
{
    public class DeleteItem : ISOAPRequest 
    {
        string request;

        public DeleteItem(string searchPath)
        {
            request = C8.Template.GetResource(C8.SOAPTemplates.SOAPDeleteItem);
            // The path is substituted verbatim with no escaping, so any XML-special characters
            // must already be encoded by the caller.
            request = request.Replace(@"@SEARCH_PATH@", searchPath);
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
