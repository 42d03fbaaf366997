/*
 * Exception type with only a parameterless base constructor.
 */
using System;

namespace Prirevia.Office.Framework.DataSource.Taldevio.Proxy {
	internal class ProxyRetryException : Exception {

		public ProxyRetryException()
			: base() {
		}
	}
}
