/*
 * Splits a PAC result string into proxy entries. An empty result is rejected in the constructor.
 */
using System;
using System.Collections.Generic;

namespace Prirevia.Office.Framework.DataSource.Taldevio.Proxy {
	internal class ProxyResultParser {
		private string m_proxyResult;
		private readonly string kPROXY = "PROXY";

		public ProxyResultParser(string proxy) {
			this.m_proxyResult = proxy;
			if (this.m_proxyResult.Length == 0)
				throw new ArgumentException("Empty proxy list");
		}

		/// <summary>
		/// Returns a string array of the proxy list separated by context.
		/// </summary>
		public string[] GetProxies() {
			List<string> proxies = new List<string>();
			string[] proxyList = this.m_proxyResult.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

			foreach (string item in proxyList) {
				string temp = item.Trim();
				if (temp.StartsWith(kPROXY)) {
					// For "PROXY a:80; DIRECT", the split gives "PROXY a:80" and " DIRECT". After
					// trimming, the first six characters ("PROXY" and the space) are cut, yielding
					// "a:80" and "DIRECT".
					temp = temp.Substring(6, temp.Length - 6);
				}
				proxies.Add(temp.Trim());
			}

			return proxies.ToArray();
		}
	}
}
