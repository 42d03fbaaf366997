/*
 * Contract for the credential, cookie and property bundle handed back to callers.
 */
using System.Collections.Generic;
using System.Net;

namespace Prirevia.Office.Framework.Communications
{
	public interface ICredentialCollection
	{
		CredentialCache Credentials { get; set; }
		CookieCollection Cookies { get; set; }
    IDictionary<string, string> Properties { get; }

	}
}
