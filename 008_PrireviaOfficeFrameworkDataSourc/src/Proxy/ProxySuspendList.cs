/*
 * Process-wide record of suspended proxies. AddProxy stamps a proxy with the current time, except
 * DIRECT in any letter case. IsProxyEnabled reports it disabled for 30 minutes, then removes the
 * entry.
 */
using System;
using System.Collections.Generic;

namespace Prirevia.Office.Framework.DataSource.Taldevio.Proxy {
	internal static class ProxySuspendList {
		private static Dictionary<string, DateTime> m_SuspendedList = new Dictionary<string, DateTime>();

		public static void AddProxy(string url) {
			if (url.ToUpper() != "DIRECT") {
				m_SuspendedList[url] = DateTime.Now;
			}
		}

		public static bool IsProxyEnabled(string url) {
			if (m_SuspendedList.ContainsKey(url)) {
				DateTime suspendTime = m_SuspendedList[url];
				TimeSpan span = DateTime.Now - suspendTime;
				if (span.TotalMinutes >= 30) {
					m_SuspendedList.Remove(url);
					return true;
				}
				return false;
			}
			return true;
		}
	}
}
