// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Members are declared directly on this interface. The interop's Application declares none and
    /// only joins _Application and ApplicationEvents4_Event.
    /// </summary>
    public interface Application : global::Microsoft.Office.Interop.Word._Application, global::Microsoft.Office.Interop.Word.ApplicationEvents4_Event
    {
        global::Microsoft.Office.Interop.Word.Document ActiveDocument { get; }
        string ActivePrinter { get; set; }
        global::Microsoft.Office.Interop.Word.Window ActiveWindow { get; }
        global::Microsoft.Office.Interop.Word.AddIns AddIns { get; }
        global::Microsoft.Office.Core.AnswerWizard AnswerWizard { get; }
        bool ArbitraryXMLSupportAvailable { get; }
        global::Microsoft.Office.Core.Assistant Assistant { get; }
        global::Microsoft.Office.Interop.Word.AutoCaptions AutoCaptions { get; }
        global::Microsoft.Office.Interop.Word.AutoCorrect AutoCorrect { get; }
        global::Microsoft.Office.Interop.Word.AutoCorrect AutoCorrectEmail { get; }
        global::Microsoft.Office.Core.MsoAutomationSecurity AutomationSecurity { get; set; }
        int BackgroundPrintingStatus { get; }
        int BackgroundSavingStatus { get; }
        string BrowseExtraFileTypes { get; set; }
        global::Microsoft.Office.Interop.Word.Browser Browser { get; }
        string Build { get; }
        bool CapsLock { get; }
        string Caption { get; set; }
        global::Microsoft.Office.Interop.Word.CaptionLabels CaptionLabels { get; }
        bool CheckLanguage { get; set; }
        global::Microsoft.Office.Core.COMAddIns COMAddIns { get; }
        global::Microsoft.Office.Core.CommandBars CommandBars { get; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.Dictionaries CustomDictionaries { get; }
        object CustomizationContext { get; set; }
        bool DefaultLegalBlackline { get; set; }
        string DefaultSaveFormat { get; set; }
        string DefaultTableSeparator { get; set; }
        global::Microsoft.Office.Interop.Word.Dialogs Dialogs { get; }
        global::Microsoft.Office.Interop.Word.WdAlertLevel DisplayAlerts { get; set; }
        bool DisplayAutoCompleteTips { get; set; }
        bool DisplayRecentFiles { get; set; }
        bool DisplayScreenTips { get; set; }
        bool DisplayScrollBars { get; set; }
        bool DisplayStatusBar { get; set; }
        global::Microsoft.Office.Interop.Word.Documents Documents { get; }
        bool Dummy1 { get; }
        global::Microsoft.Office.Interop.Word.EmailOptions EmailOptions { get; }
        string EmailTemplate { get; set; }
        global::Microsoft.Office.Interop.Word.WdEnableCancelKey EnableCancelKey { get; set; }
        global::Microsoft.Office.Core.MsoFeatureInstall FeatureInstall { get; set; }
        global::Microsoft.Office.Interop.Word.FileConverters FileConverters { get; }
        global::Microsoft.Office.Core.FileSearch FileSearch { get; }
        bool FocusInMailHeader { get; }
        global::Microsoft.Office.Interop.Word.FontNames FontNames { get; }
        global::Microsoft.Office.Interop.Word.HangulHanjaConversionDictionaries HangulHanjaDictionaries { get; }
        int Height { get; set; }
        global::Microsoft.Office.Interop.Word.KeyBindings KeyBindings { get; }
        global::Microsoft.Office.Interop.Word.FontNames LandscapeFontNames { get; }
        global::Microsoft.Office.Core.MsoLanguageID Language { get; }
        global::Microsoft.Office.Interop.Word.Languages Languages { get; }
        global::Microsoft.Office.Core.LanguageSettings LanguageSettings { get; }
        int Left { get; set; }
        global::Microsoft.Office.Interop.Word.ListGalleries ListGalleries { get; }
        object MacroContainer { get; }
        global::Microsoft.Office.Interop.Word.MailingLabel MailingLabel { get; }
        global::Microsoft.Office.Interop.Word.MailMessage MailMessage { get; }
        global::Microsoft.Office.Interop.Word.WdMailSystem MailSystem { get; }
        bool MAPIAvailable { get; }
        bool MathCoprocessorAvailable { get; }
        bool MouseAvailable { get; }
        string Name { get; }
        global::Microsoft.Office.Interop.Word.Template NormalTemplate { get; }
        bool NumLock { get; }
        global::Microsoft.Office.Interop.Word.Options Options { get; }
        object Parent { get; }
        string Path { get; }
        string PathSeparator { get; }
        global::Microsoft.Office.Interop.Word.FontNames PortraitFontNames { get; }
        bool PrintPreview { get; set; }
        global::Microsoft.Office.Interop.Word.RecentFiles RecentFiles { get; }
        bool ScreenUpdating { get; set; }
        global::Microsoft.Office.Interop.Word.Selection Selection { get; }
        bool ShowStartupDialog { get; set; }
        bool ShowVisualBasicEditor { get; set; }
        bool ShowWindowsInTaskbar { get; set; }
        global::Microsoft.Office.Interop.Word.SmartTagRecognizers SmartTagRecognizers { get; }
        global::Microsoft.Office.Interop.Word.SmartTagTypes SmartTagTypes { get; }
        bool SpecialMode { get; }
        string StartupPath { get; set; }
        string StatusBar { set; }
        global::Microsoft.Office.Interop.Word.System System { get; }
        global::Microsoft.Office.Interop.Word.TaskPanes TaskPanes { get; }
        global::Microsoft.Office.Interop.Word.Tasks Tasks { get; }
        global::Microsoft.Office.Interop.Word.Templates Templates { get; }
        int Top { get; set; }
        int UsableHeight { get; }
        int UsableWidth { get; }
        string UserAddress { get; set; }
        bool UserControl { get; }
        string UserInitials { get; set; }
        string UserName { get; set; }
        string Version { get; }
        bool Visible { get; set; }
        int Width { get; set; }
        global::Microsoft.Office.Interop.Word.Windows Windows { get; }
        global::Microsoft.Office.Interop.Word.WdWindowState WindowState { get; set; }
        object WordBasic { get; }
        global::Microsoft.Office.Interop.Word.XMLNamespaces XMLNamespaces { get; }
        void Activate();
        void AddAddress(ref global::System.Array TagID, ref global::System.Array Value);
        void AutomaticChange();
        float CentimetersToPoints(float Centimeters);
        void ChangeFileOpenDirectory(string Path);
        bool CheckGrammar(string String);
        string CleanString(string String);
        void DDEExecute(int Channel, string Command);
        int DDEInitiate(string App, string Topic);
        void DDEPoke(int Channel, string Item, string Data);
        string DDERequest(int Channel, string Item);
        void DDETerminate(int Channel);
        void DDETerminateAll();
        global::Microsoft.Office.Interop.Word.DefaultWebOptions DefaultWebOptions();
        void DiscussionSupport(ref object Range, ref object cid, ref object piCSE);
        bool Dummy2();
        /// <summary>
        /// Enum parameters are named p1 or p2 here rather than the interop's names, such as
        /// FileDialogType, so named arguments must use the p names.
        /// </summary>
        global::Microsoft.Office.Core.FileDialog get_FileDialog(global::Microsoft.Office.Core.MsoFileDialogType p1);
        bool get_IsObjectValid(object Object);
        string GetDefaultTheme(global::Microsoft.Office.Interop.Word.WdDocumentMedium p1);
        void GoBack();
        void GoForward();
        /// <summary>
        /// HelpType has no default and must be passed by ref. This is not a COM import interface,
        /// so C# cannot drop the ref or the argument as it can with the interop.
        /// </summary>
        void Help(ref object HelpType);
        void HelpTool();
        float InchesToPoints(float Inches);
        void KeyboardBidi();
        void KeyboardLatin();
        float LinesToPoints(float Lines);
        void ListCommands(bool ListAllCommands);
        void LookupNameProperties(string Name);
        float MillimetersToPoints(float Millimeters);
        void Move(int Left, int Top);
        global::Microsoft.Office.Interop.Word.Window NewWindow();
        void NextLetter();
        void OrganizerCopy(string Source, string Destination, string Name, global::Microsoft.Office.Interop.Word.WdOrganizerObject p4);
        void OrganizerDelete(string Source, string Name, global::Microsoft.Office.Interop.Word.WdOrganizerObject p3);
        void OrganizerRename(string Source, string Name, string NewName, global::Microsoft.Office.Interop.Word.WdOrganizerObject p4);
        float PicasToPoints(float Picas);
        float PointsToCentimeters(float Points);
        float PointsToInches(float Points);
        float PointsToLines(float Points);
        float PointsToMillimeters(float Points);
        float PointsToPicas(float Points);
        string ProductCode();
        void PutFocusInMailHeader();
        void ResetIgnoreAll();
        void Resize(int Width, int Height);
        void RunOld(string MacroName);
        void ScreenRefresh();
        void SendFax();
        void SetDefaultTheme(string Name, global::Microsoft.Office.Interop.Word.WdDocumentMedium p2);
        void ShowClipboard();
        void ShowMe();
        void SubstituteFont(string UnavailableFont, string SubstituteFont);
        void ToggleKeyboard();
    }
}
