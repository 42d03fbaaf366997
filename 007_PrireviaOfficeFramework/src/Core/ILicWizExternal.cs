/*
 * Declares the host services a wizard uses. Write-only properties set the help id, title and
 * visibility, getters expose context, country info, and agent and validator objects. Methods cover
 * alerts, date formatting, opening a browser, printing, key deposit, clock checks, dialog sizing
 * and logging.
 */
using System;

namespace Prirevia.Office.Framework.Core
{
    public interface ILicWizExternal
    {
        int AnimationEnabled { get; }
        int Context { get; }
        string CountryInfo { get; }
        /// <summary>
        /// CurrentHelpId, WizardTitle and WizardVisible have setters only, so their values cannot
        /// be read back through this interface.
        /// </summary>
        int CurrentHelpId { set; }
        int DepositPidKey(string bstrKey, int fMORW);
        void DisableVORWReminder(int BPC);
        bool Equals(object x);
        string FormatDate(DateTime date, string pFormat);
        int GetConnectedState();
        int GetHashCode();
        void InternetDisconnect();
        void InvokeDateTimeApplet();
        /// <summary>
        /// LicAgent and Validator are typed object, so a caller needs a cast to reach any typed
        /// members.
        /// </summary>
        object LicAgent { get; }
        /// <summary>
        /// Buttons and icon are passed as strings rather than the MsoAlertButtonType and
        /// MsoAlertIconType enums, and the result comes back as an int.
        /// </summary>
        int MsoAlert(string bstrText, string bstrButtons, string bstrIcon);
        string OfficeOnTheWebUrl { get; }
        void OpenInDefaultBrowser(string bstrUrl);
        void PrintHtmlDocument(object punkHtmlDoc);
        void ResetPID();
        void ResignDpc(string bstrProductCode);
        string SaveReceipt(string bstrReceipt);
        void SetDialogSize(int dx, int dy);
        void ShowHelp(ref object pvarId);
        void SortSelectOptions(object pdispSelect);
        void Terminate();
        object UnderlyingCOMObject { get; }
        object Validator { get; }
        int VerifyClock(int lMode);
        string WizardTitle { set; }
        int WizardVisible { set; }
        void WriteLog(string bstrMessage);
    }
}
