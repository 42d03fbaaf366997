using System.Runtime.InteropServices;
using Prirevia.Office.Framework.Communications;

namespace Prirevia.Office.Framework.DataSource.Taldevio.UI {
	/// <summary>
	/// Summary description for UILogon.
	/// </summary>
	public interface IUILogon {
		/// <summary>
		/// Shows the browser logon dialog
		/// </summary>
		/// <param name="connectURL">The connectURL provided with the connect action</param>
		/// <param name="cookies">The current cookies at QE, should be in Netscape format</param>
		/// <param name="largeLogonDialog">Make the dialog large enough to host the prirevia logon page</param>
		bool BrowserLogon(string connectURL, System.Net.CookieCollection cookies, bool largeLogonDialog);
    /// <summary>
    /// Asks the user to pick a client certificate for the URL.
    /// </summary>
    System.Security.Cryptography.X509Certificates.X509Certificate2 DoCertificateSelect(string url);
		Framework.Communications.Credential DoHttpLogon(string url);
		/// <summary>
		/// Prompts for proxy credentials based on the given header.
		/// </summary>
		Framework.Communications.Credential DoProxyLogon(string header);
	}

	/// <summary>
	/// Defines the COM object's external events interface
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]

	public interface ITest {
		/// <summary>
		/// Checks if SetPromptId method is defined
		/// </summary>
		/// <remarks>This method only checks if the SetPromptId method is defined.  It doesn't
		/// perform the setting of prompts.</remarks>
		/// <returns>true - SetPromptId is implemented;false - SetPromptId isn't implemented</returns>
		bool HasSetPromptId();

		/// <summary>
		/// Performs the passing of the promptId the passport value provided by the browser.
		/// </summary>
		/// <param name="promptId">The promptId</param>
		void SetPromptId(string promptId);

		/// <summary>
		/// Checks if the SetPassport method is defined
		/// </summary>
		/// <remarks>By implementing this method, the you are capable of retrieving
		/// the cookie that is used to pass credentials as a result of logging on.</remarks>
		/// <returns>true if the method is defined, false if it is not defined.</returns>
		bool HasSetPassport();

		/// <summary>
		/// Callback from browser with a passport value
		/// </summary>
		/// <remarks>This method allows the browser logon to pass its value to the application.</remarks>
		/// <example>The browser logon would call this method with the value of the passport cookie from the browser
		/// after a successful logon</example>
		/// <param name="cookie">The passport cookie value.</param>
		void SetPassport(string cookie);

		/// <summary>
		/// Checks if the SetCAFContextId method is defined
		/// </summary>
		/// <remarks>By implementing this method, the you are capable of retrieving
		/// the CAF context cookie that is used to pass credentials as a result of logging on.</remarks>
		/// <returns>true if the method is defined, false if it is not defined.</returns>
		bool HasSetCAFContextId();

		/// <summary>
		/// Callback from browser with a CAF context value
		/// </summary>
		/// <remarks>This method allows the browser logon to pass its value to the application.</remarks>
		/// <example>The browser logon would call this method with the value of the passport cookie from the browser
		/// after a successful logon</example>
		/// <param name="cookie">The passport cookie value.</param>
		void SetCAFContextId(string cookie);


		/// <summary>
		/// Checks if SetASTicket method is defined
		/// </summary>
		/// <remarks>This method only checks if the SetASTicket method is defined.  It doesn't
		/// perform the setting of ASTicket.</remarks>
		/// <returns>true - SetASTicket is implemented;false - SetASTicket isn't implemented</returns>
		bool HasSetASTicket();

		/// <summary>
		/// Callback from browser with the ASTicket value
		/// </summary>
		/// <param name="cookie">The ASTicket</param>
		void SetASTicket(string cookie);

		/// <summary>
		/// Checks if the SetCookie method is defined
		/// </summary>
		/// <remarks>By implementing this method, the you are capable of retrieving
		/// the cookies that are needed in future service requests</remarks>
		/// <returns>true if the method is defined, false if it is not defined.</returns>
		bool HasSetCookie();

		/// <summary>
		/// Callback from browser with the cookies value
		/// </summary>
		/// <remarks>This method allows the browser logon to pass its cookies' values to the application.</remarks>
		/// <param name="cookie">The cookie values.</param>
		void SetCookie(string cookie);

		/// <summary>
		/// Optional callbacks follow the same Has/Set pattern as the members above.
		/// </summary>
		bool HasOnClose();
		void OnClose(int flag);

		bool HasFinishCollectPrompts();
		void FinishCollectPrompts(int finishCollectPrompts);
	}
}
