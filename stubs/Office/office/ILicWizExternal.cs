// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface ILicWizExternal
    {
        int AnimationEnabled { get; }
        int Context { get; }
        string CountryInfo { get; }
        int CurrentHelpId { set; }
        object LicAgent { get; }
        string OfficeOnTheWebUrl { get; }
        object Validator { get; }
        string WizardTitle { set; }
        int WizardVisible { set; }
        int DepositPidKey(string bstrKey, int fMORW);
        void DisableVORWReminder(int BPC);
        string FormatDate(global::System.DateTime date, string pFormat);
        int GetConnectedState();
        void InternetDisconnect();
        void InvokeDateTimeApplet();
        int MsoAlert(string bstrText, string bstrButtons, string bstrIcon);
        void OpenInDefaultBrowser(string bstrUrl);
        void PrintHtmlDocument(object punkHtmlDoc);
        void ResetPID();
        void ResignDpc(string bstrProductCode);
        string SaveReceipt(string bstrReceipt);
        void SetDialogSize(int dx, int dy);
        void ShowHelp(ref object pvarId);
        void SortSelectOptions(object pdispSelect);
        void Terminate();
        int VerifyClock(int lMode);
        void WriteLog(string bstrMessage);
    }
}
