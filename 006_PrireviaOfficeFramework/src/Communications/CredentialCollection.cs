/*
 * Plain holder for the credentials, cookies and string properties returned to callers. Each starts
 * empty, and the first two can be replaced wholesale through their setters.
 */
using System.Net;
using System.Collections.Generic;

namespace Prirevia.Office.Framework.Communications
{
	public class CredentialCollection : ICredentialCollection
	{
		CredentialCache m_Credentials = new CredentialCache();
		CookieCollection m_Cookies = new CookieCollection();
    Dictionary<string, string> m_properties = new Dictionary<string, string>(5);

		public CredentialCollection()
		{
		}

		public CredentialCache Credentials
		{
			get { return m_Credentials; }
			set { m_Credentials = value; }
		}

		public CookieCollection Cookies
		{
			get { return m_Cookies; }
			set { m_Cookies = value; }
		}

    public IDictionary<string, string> Properties
    {
      get { return m_properties; }
    }
	}
}
