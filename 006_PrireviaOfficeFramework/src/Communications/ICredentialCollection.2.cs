/*
 * Bundles a connection's HTTP credentials, its settable cookies and a string-to-string property
 * map.
 */
using System.Collections.Generic;
using System.Net;

namespace Prirevia.Office.Framework.Communications
{
    public interface ICredentialCollection
    {
        CredentialCache Credentials { get; }
        CookieCollection Cookies { get; set; }
        IDictionary<string, string> Properties { get; }
    }
}
