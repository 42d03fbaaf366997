/*
 * Ordered proxy list: read the current entry or advance past it.
 */
namespace Prirevia.Office.Framework.DataSource.Taldevio.Proxy {
	internal interface IProxyList {
		string GetCurrentProxy();
		string GetNextProxy();
	}
}
