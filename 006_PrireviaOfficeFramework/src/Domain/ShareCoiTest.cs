/*
 * Exposes log-on, log-off, activation and refresh operations through an IShare object with a fixed
 * ID string, passing log-off and refresh on to the shared automation server.
 */
using System;
using Prirevia.Office.Framework.Domains;

namespace Prirevia.Office.Framework.Domain
{
	public class ShareCoiTest : MarshalByRefObject, IShare
	{
		public const string ID = "Prirevia.Office.Framework.Domain.ShareCoiTest";

        public string Identifier
        {
			get { return ID; }
		}

        /// <summary>
        /// Returning null gives this remoting object an unlimited lease, so it stays reachable for
        /// as long as its domain lives.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }

		public bool DoTM1BasicLogon(string server, string serverName, string user, string pass, string SecurityProvider)
		{
			return m_DoLogonViaAutomationAPI(server, serverName, user, pass, SecurityProvider);
		}

		public bool DoLogoffAll()
		{
			return m_DoLogoffViaAutomationAPI();
		}

		public bool ActivateCor()
		{
			return m_ActivateCor();
        }

		public void RefreshAllData()
		{
			Service.Instance.AutomationServer.RefreshAllData();
		}

		private bool m_DoLogonViaAutomationAPI(string server, string serverName, string user, string pass, string SecurityProvider)
		{
			return false;
		}

		private bool m_ActivateCor()
		{
			return false;
		}

		private bool m_DoLogoffViaAutomationAPI()
		{
			// A failure from Logoff is logged and reported as false instead of being thrown.
			try
			{
                Service.Instance.AutomationServer.Logoff();
				return true;
			}
			catch (Exception ex)
			{
				Log.LogException(ex);
			}

			return false;
		}
	}
}
