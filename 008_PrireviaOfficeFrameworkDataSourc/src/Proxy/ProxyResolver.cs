using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace Prirevia.Office.Framework.DataSource.Taldevio.Proxy {
	/// <summary>
	/// Caches one proxy list per URL, so the PAC script runs only once for each distinct URL.
	/// </summary>
	internal class ProxyResolver {
		private Dictionary<string, IProxyList> m_URLMap = new Dictionary<string, IProxyList>();
		private string m_PACFilePath = string.Empty;
		private string m_PACTesterPath = string.Empty;


		public ProxyResolver(string pacTesterPath, string pacPath) {
			this.m_PACFilePath = pacPath;
			this.m_PACTesterPath = pacTesterPath;
		}


		/// <summary>
		/// Returns the proxy for the given url
		/// </summary>
		/// <param name="url">URL to look up proxy for</param>
		/// <returns>Proxy to use</returns>
		public string GetProxyURL(string url) {
			string proxyURL = string.Empty;

			// Lookup the value in the map for url to IProxyList.
			if (!m_URLMap.ContainsKey(url)) {
				// The URL wasn't found we need to run it through the parser. The resulting
				// list holds the proxies in the order returned by the parser.
				m_URLMap[url] = CallPacParser(url);
			}

			proxyURL = m_URLMap[url].GetCurrentProxy();
			// Skips suspended proxies and advances the shared list. This throws when every entry
			// is suspended.
			while (!ProxySuspendList.IsProxyEnabled(proxyURL)) {
				proxyURL = m_URLMap[url].GetNextProxy();
			}

			return proxyURL;
		}

		/// <summary>
		/// This function uses the pactester.exe to call the PAC file
		/// </summary>
		/// <param name="url">URL to find proxy for</param>
		/// <returns>List of proxies</returns>
		private IProxyList CallPacParser(string url) {
			ProcessStartInfo startInfo = new ProcessStartInfo();
			startInfo.FileName = Path.Combine(this.m_PACTesterPath, "pactester.exe");
			const string pacTesterArgs = " -p \"{0}\" -u \"{1}\"";
			// Double quotes are percent-encoded so the URL cannot break out of its quoted
			// argument.
			string quotedUrl = url.Replace("\"", "%22");
			startInfo.Arguments = string.Format(pacTesterArgs, this.m_PACFilePath, quotedUrl);
			startInfo.UseShellExecute = false;
			startInfo.WindowStyle = ProcessWindowStyle.Hidden;
			startInfo.RedirectStandardOutput = true;
			startInfo.RedirectStandardError = true;
			startInfo.CreateNoWindow = true;

			using (Process proc = new Process()) {
				proc.StartInfo = startInfo;
				proc.Start();
				// Both streams are read only after the process exits; output large enough to fill
				// a pipe buffer could block the tester first.
				proc.WaitForExit();

				string output = proc.StandardOutput.ReadToEnd();
				string errorOut = proc.StandardError.ReadToEnd();

				// Any text on stderr counts as failure, even if stdout holds a result.
				if (errorOut.Length > 0) {
					throw new System.Exception(errorOut);
				}
				ProxyResultParser resultParser = new ProxyResultParser(output);
				ProxyListManager proxyList = new ProxyListManager(resultParser.GetProxies());

				return proxyList.GetProxyList();
			}
		}
	}
}
