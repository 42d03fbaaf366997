using System;
using System.Collections.Generic;

namespace Prirevia.Office.Framework.DataSource.Taldevio.Proxy {
	/// <summary>
	/// Holds the proxies in the order the parser returned them and tracks the current position in
	/// that list.
	/// </summary>
	internal class ProxyListManager {
		protected class ProxyList : IProxyList {
			private ProxyListManager m_manager;
			public ProxyList(ProxyListManager mgr) {
				this.m_manager = mgr;
			}

			public string GetCurrentProxy() {
				return this.m_manager.CurrentProxy;
			}

			/// <summary>
			/// Moves past the current proxy for good. Once the index reaches the count it goes back
			/// to the first proxy and throws.
			/// </summary>
			public string GetNextProxy() {
				this.m_manager.m_currentIndex++;
				if (this.m_manager.m_currentIndex >= this.m_manager.ProxyCount) {
					this.m_manager.m_currentIndex = 0;
					throw new Exception("All proxy servers failed");
				}
				return this.m_manager.CurrentProxy;
			}
		}

		private List<string> m_proxies;
		private int m_currentIndex;

		protected string CurrentProxy {
			get {
				return this.m_proxies[this.m_currentIndex];
			}
		}

		protected int ProxyCount {
			get {
				return this.m_proxies.Count;
			}
		}

		public ProxyListManager(string[] proxies) {
			this.m_proxies = new List<string>(proxies);
		}

		public IProxyList GetProxyList() {
			return new ProxyListManager.ProxyList(this);
		}
	}
}
