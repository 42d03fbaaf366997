using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Interface wrapper for Application interface
    /// </summary>
    public interface Application
    {
        /// <summary>
        /// This is the wrapped COM object, typed as object. Callers must cast it to reach anything
        /// this interface does not declare.
        /// </summary>
        object UnderlyingCOMObject { get; }

        void Activate();

        Document ActiveDocument { get; }

        string ActivePrinter { get; set; }

        Window ActiveWindow { get; }

        /// <summary>
        /// Both arrays are passed by ref, so the callee may replace either one.
        /// </summary>
        void AddAddress(ref global::System.Array TagID, ref global::System.Array Value);

        AddIns AddIns { get; }

        Cog.AnswerWizard AnswerWizard { get; }

        bool ArbitraryXMLSupportAvailable { get; }

        Cog.Assistant Assistant { get; }

        AutoCaptions AutoCaptions { get; }

        AutoCorrect AutoCorrect { get; }

        AutoCorrect AutoCorrectEmail { get; }

        void AutomaticChange();

        Cog.MsoAutomationSecurity AutomationSecurity { get; set; }

        int BackgroundPrintingStatus { get; }

        int BackgroundSavingStatus { get; }

        string BrowseExtraFileTypes { get; set; }

        Browser Browser { get; }

        string Build { get; }

        /// <summary>
        /// Returns an int key code of the kind that KeyString and get_FindKey take.
        /// </summary>
        int BuildKeyCode(WdKey Arg1, ref object Arg2, ref object Arg3, ref object Arg4);

        Cog.COMAddIns COMAddIns { get; }

        bool CapsLock { get; }

        string Caption { get; set; }

        CaptionLabels CaptionLabels { get; }

        /// <summary>
        /// A point is 1/72 inch, so 2.54 centimetres gives 72 points.
        /// </summary>
        float CentimetersToPoints(float Centimeters);

        void ChangeFileOpenDirectory(string Path);

        bool CheckGrammar(string String);

        bool CheckLanguage { get; set; }

        /// <summary>
        /// The first custom dictionary is followed by nine more. All twelve ref options must be
        /// variables, even those left at their defaults.
        /// </summary>
        bool CheckSpelling(string Word, ref object CustomDictionary, ref object IgnoreUppercase, ref object MainDictionary, ref object CustomDictionary2, ref object CustomDictionary3, ref object CustomDictionary4, ref object CustomDictionary5, ref object CustomDictionary6, ref object CustomDictionary7, ref object CustomDictionary8, ref object CustomDictionary9, ref object CustomDictionary10);

        string CleanString(string String);

        Cog.CommandBars CommandBars { get; }

        int Creator { get; }

        Dictionaries CustomDictionaries { get; }

        object CustomizationContext { get; set; }

        void DDEExecute(int Channel, string Command);

        /// <summary>
        /// Returns the channel number that DDEExecute, DDEPoke, DDERequest and DDETerminate take.
        /// </summary>
        int DDEInitiate(string App, string Topic);

        void DDEPoke(int Channel, string Item, string Data);

        string DDERequest(int Channel, string Item);

        void DDETerminate(int Channel);

        /// <summary>
        /// Closes every open channel, not only the ones opened through this wrapper instance.
        /// </summary>
        void DDETerminateAll();

        bool DefaultLegalBlackline { get; set; }

        string DefaultSaveFormat { get; set; }

        string DefaultTableSeparator { get; set; }

        /// <summary>
        /// This is a method, not a property, unlike most other option groups here.
        /// </summary>
        DefaultWebOptions DefaultWebOptions();

        Dialogs Dialogs { get; }

        void DiscussionSupport(ref object Range, ref object cid, ref object piCSE);

        WdAlertLevel DisplayAlerts { get; set; }

        bool DisplayAutoCompleteTips { get; set; }

        bool DisplayRecentFiles { get; set; }

        bool DisplayScreenTips { get; set; }

        bool DisplayScrollBars { get; set; }

        bool DisplayStatusBar { get; set; }

        Documents Documents { get; }

        bool Dummy1 { get; }

        bool Dummy2();

        EmailOptions EmailOptions { get; }

        string EmailTemplate { get; set; }

        WdEnableCancelKey EnableCancelKey { get; set; }

        Cog.MsoFeatureInstall FeatureInstall { get; set; }

        FileConverters FileConverters { get; }

        Cog.FileSearch FileSearch { get; }

        bool FocusInMailHeader { get; }

        FontNames FontNames { get; }

        string GetAddress(ref object Name, ref object AddressProperties, ref object UseAutoText, ref object DisplaySelectDialog, ref object SelectDialog, ref object CheckNamesDialog, ref object RecentAddressesChoice, ref object UpdateRecentAddresses);

        string GetDefaultTheme(WdDocumentMedium DocumentType);

        SpellingSuggestions GetSpellingSuggestions(string Word, ref object CustomDictionary, ref object IgnoreUppercase, ref object MainDictionary, ref object SuggestionMode, ref object CustomDictionary2, ref object CustomDictionary3, ref object CustomDictionary4, ref object CustomDictionary5, ref object CustomDictionary6, ref object CustomDictionary7, ref object CustomDictionary8, ref object CustomDictionary9, ref object CustomDictionary10);

        void GoBack();

        void GoForward();

        HangulHanjaConversionDictionaries HangulHanjaDictionaries { get; }

        int Height { get; set; }

        void Help(ref object HelpType);

        void HelpTool();

        /// <summary>
        /// One inch is 72 points, so 1.5 inches gives 108.
        /// </summary>
        float InchesToPoints(float Inches);

        KeyBindings KeyBindings { get; }

        string KeyString(int KeyCode, ref object KeyCode2);

        int Keyboard(int LangId);

        void KeyboardBidi();

        void KeyboardLatin();

        FontNames LandscapeFontNames { get; }

        Cog.MsoLanguageID Language { get; }

        Cog.LanguageSettings LanguageSettings { get; }

        Languages Languages { get; }

        int Left { get; set; }

        float LinesToPoints(float Lines);

        void ListCommands(bool ListAllCommands);

        ListGalleries ListGalleries { get; }

        void LookupNameProperties(string Name);

        bool MAPIAvailable { get; }

        object MacroContainer { get; }

        MailMessage MailMessage { get; }

        WdMailSystem MailSystem { get; }

        MailingLabel MailingLabel { get; }

        bool MathCoprocessorAvailable { get; }

        float MillimetersToPoints(float Millimeters);

        short MountVolume(string Zone, string Server, string Volume, ref object User, ref object UserPassword, ref object VolumePassword);

        bool MouseAvailable { get; }

        /// <summary>
        /// Uses the same int units as Left and Top.
        /// </summary>
        void Move(int Left, int Top);

        string Name { get; }

        Window NewWindow();

        void NextLetter();

        Template NormalTemplate { get; }

        bool NumLock { get; }

        void OnTime(ref object When, string Name, ref object Tolerance);

        Options Options { get; }

        void OrganizerCopy(string Source, string Destination, string Name, WdOrganizerObject Object);

        void OrganizerDelete(string Source, string Name, WdOrganizerObject Object);

        void OrganizerRename(string Source, string Name, string NewName, WdOrganizerObject Object);

        object Parent { get; }

        string Path { get; }

        string PathSeparator { get; }

        /// <summary>
        /// One pica is 12 points, so 3 picas gives 36.
        /// </summary>
        float PicasToPoints(float Picas);

        /// <summary>
        /// Depends on the display resolution, so the ratio is not fixed. fVertical must be passed
        /// as a variable.
        /// </summary>
        float PixelsToPoints(float Pixels, ref object fVertical);

        float PointsToCentimeters(float Points);

        /// <summary>
        /// This is the inverse of InchesToPoints, so 144 points gives 2.
        /// </summary>
        float PointsToInches(float Points);

        float PointsToLines(float Points);

        float PointsToMillimeters(float Points);

        /// <summary>
        /// This is the inverse of PicasToPoints, so 36 points gives 3.
        /// </summary>
        float PointsToPicas(float Points);

        /// <summary>
        /// Depends on the display resolution, as PixelsToPoints does. fVertical is passed by ref.
        /// </summary>
        float PointsToPixels(float Points, ref object fVertical);

        FontNames PortraitFontNames { get; }

        void PrintOut(ref object Background, ref object Append, ref object Range, ref object OutputFileName, ref object From, ref object To, ref object Item, ref object Copies, ref object Pages, ref object PageType, ref object PrintToFile, ref object Collate, ref object FileName, ref object ActivePrinterMacGX, ref object ManualDuplexPrint, ref object PrintZoomColumn, ref object PrintZoomRow, ref object PrintZoomPaperWidth, ref object PrintZoomPaperHeight);

        /// <summary>
        /// Takes the same nineteen arguments in the same order as PrintOut.
        /// </summary>
        void PrintOut2000(ref object Background, ref object Append, ref object Range, ref object OutputFileName, ref object From, ref object To, ref object Item, ref object Copies, ref object Pages, ref object PageType, ref object PrintToFile, ref object Collate, ref object FileName, ref object ActivePrinterMacGX, ref object ManualDuplexPrint, ref object PrintZoomColumn, ref object PrintZoomRow, ref object PrintZoomPaperWidth, ref object PrintZoomPaperHeight);

        /// <summary>
        /// Takes the first fifteen PrintOut arguments in the same order, without the four PrintZoom
        /// options.
        /// </summary>
        void PrintOutOld(ref object Background, ref object Append, ref object Range, ref object OutputFileName, ref object From, ref object To, ref object Item, ref object Copies, ref object Pages, ref object PageType, ref object PrintToFile, ref object Collate, ref object FileName, ref object ActivePrinterMacGX, ref object ManualDuplexPrint);

        bool PrintPreview { get; set; }

        string ProductCode();

        void PutFocusInMailHeader();

        /// <summary>
        /// All three options are ref and must be variables, even when left at their defaults.
        /// </summary>
        void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);

        RecentFiles RecentFiles { get; }

        bool Repeat(ref object Times);

        void ResetIgnoreAll();

        /// <summary>
        /// Uses the same int units as Width and Height.
        /// </summary>
        void Resize(int Width, int Height);

        /// <summary>
        /// Always takes thirty argument slots. Each slot must be a variable even when the macro
        /// uses fewer.
        /// </summary>
        object Run(string MacroName, ref object varg1, ref object varg2, ref object varg3, ref object varg4, ref object varg5, ref object varg6, ref object varg7, ref object varg8, ref object varg9, ref object varg10, ref object varg11, ref object varg12, ref object varg13, ref object varg14, ref object varg15, ref object varg16, ref object varg17, ref object varg18, ref object varg19, ref object varg20, ref object varg21, ref object varg22, ref object varg23, ref object varg24, ref object varg25, ref object varg26, ref object varg27, ref object varg28, ref object varg29, ref object varg30);

        /// <summary>
        /// Passes no arguments to the macro at all.
        /// </summary>
        void RunOld(string MacroName);

        void ScreenRefresh();

        bool ScreenUpdating { get; set; }

        Selection Selection { get; }

        void SendFax();

        void SetDefaultTheme(string Name, WdDocumentMedium DocumentType);

        void ShowClipboard();

        void ShowMe();

        bool ShowStartupDialog { get; set; }

        bool ShowVisualBasicEditor { get; set; }

        bool ShowWindowsInTaskbar { get; set; }

        SmartTagRecognizers SmartTagRecognizers { get; }

        SmartTagTypes SmartTagTypes { get; }

        bool SpecialMode { get; }

        string StartupPath { get; set; }

        /// <summary>
        /// This property is write-only: there is no getter, so the current status text cannot be
        /// read back.
        /// </summary>
        string StatusBar { set; }

        void SubstituteFont(string UnavailableFont, string SubstituteFont);

        /// <summary>
        /// A member type named System hides the System namespace inside this namespace. That is why
        /// other members write global::System.
        /// </summary>
        System System { get; }

        TaskPanes TaskPanes { get; }

        Tasks Tasks { get; }

        Templates Templates { get; }

        void ToggleKeyboard();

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

        WdWindowState WindowState { get; set; }

        Windows Windows { get; }

        object WordBasic { get; }

        XMLNamespaces XMLNamespaces { get; }

        /// <summary>
        /// Indexed properties appear as get_ methods because C# properties cannot take parameters.
        /// </summary>
        Cog.FileDialog get_FileDialog(Cog.MsoFileDialogType FileDialogType);

        /// <summary>
        /// KeyCode2 is optional in the same way as in KeyString.
        /// </summary>
        KeyBinding get_FindKey(int KeyCode, ref object KeyCode2);

        bool get_IsObjectValid(object Object);

        /// <summary>
        /// Takes the same category, command and parameter as KeyBinding.Rebind.
        /// </summary>
        KeysBoundTo get_KeysBoundTo(WdKeyCategory KeyCategory, string Command, ref object CommandParameter);

        /// <summary>
        /// LanguageID is passed by ref even when left unset.
        /// </summary>
        SynonymInfo get_SynonymInfo(string Word, ref object LanguageID);

        event WindowSizeEventHandler WindowSize;

        event WindowSelectionChangeEventHandler WindowSelectionChange;

        event WindowDeactivateEventHandler WindowDeactivate;

        event WindowBeforeRightClickEventHandler WindowBeforeRightClick;

        event WindowBeforeDoubleClickEventHandler WindowBeforeDoubleClick;

        event WindowActivateEventHandler WindowActivate;

        event StartupEventHandler Startup;

        event DocumentOpenEventHandler DocumentOpen;

        event DocumentChangeEventHandler DocumentChange;

        event DocumentBeforeSaveEventHandler DocumentBeforeSave;

        event DocumentBeforePrintEventHandler DocumentBeforePrint;

        event DocumentBeforeCloseEventHandler DocumentBeforeClose;
    }
}
