// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Office's interop marks Application with a CoClass attribute, so new Application() starts
    /// Excel. This stub has none, so new Application() does not compile here.
    /// </summary>
    public interface Application : global::Microsoft.Office.Interop.Excel._Application, global::Microsoft.Office.Interop.Excel.AppEvents_Event
    {
        global::Microsoft.Office.Interop.Excel.Range ActiveCell { get; }
        global::Microsoft.Office.Interop.Excel.Chart ActiveChart { get; }
        global::Microsoft.Office.Interop.Excel.DialogSheet ActiveDialog { get; }
        global::Microsoft.Office.Interop.Excel.MenuBar ActiveMenuBar { get; }
        string ActivePrinter { get; set; }
        global::Microsoft.Office.Interop.Excel.Window ActiveWindow { get; }
        global::Microsoft.Office.Interop.Excel.Workbook ActiveWorkbook { get; }
        global::Microsoft.Office.Interop.Excel.AddIns AddIns { get; }
        bool AlertBeforeOverwriting { get; set; }
        string AltStartupPath { get; set; }
        global::Microsoft.Office.Core.AnswerWizard AnswerWizard { get; }
        bool ArbitraryXMLSupportAvailable { get; }
        bool AskToUpdateLinks { get; set; }
        global::Microsoft.Office.Core.Assistant Assistant { get; }
        global::Microsoft.Office.Interop.Excel.AutoCorrect AutoCorrect { get; }
        bool AutoFormatAsYouTypeReplaceHyperlinks { get; set; }
        global::Microsoft.Office.Core.MsoAutomationSecurity AutomationSecurity { get; set; }
        bool AutoPercentEntry { get; set; }
        global::Microsoft.Office.Interop.Excel.AutoRecover AutoRecover { get; }
        int Build { get; }
        bool CalculateBeforeSave { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCalculation Calculation { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCalculationInterruptKey CalculationInterruptKey { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCalculationState CalculationState { get; }
        int CalculationVersion { get; }
        bool CanPlaySounds { get; }
        bool CanRecordSounds { get; }
        string Caption { get; set; }
        bool CellDragAndDrop { get; set; }
        global::Microsoft.Office.Interop.Excel.Range Cells { get; }
        global::Microsoft.Office.Interop.Excel.Sheets Charts { get; }
        bool ColorButtons { get; set; }
        global::Microsoft.Office.Interop.Excel.Range Columns { get; }
        global::Microsoft.Office.Core.COMAddIns COMAddIns { get; }
        global::Microsoft.Office.Core.CommandBars CommandBars { get; }
        global::Microsoft.Office.Interop.Excel.XlCommandUnderlines CommandUnderlines { get; set; }
        bool ConstrainNumeric { get; set; }
        bool ControlCharacters { get; set; }
        bool CopyObjectsWithCells { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.XlMousePointer Cursor { get; set; }
        int CursorMovement { get; set; }
        int CustomListCount { get; }
        global::Microsoft.Office.Interop.Excel.XlCutCopyMode CutCopyMode { get; set; }
        int DataEntryMode { get; set; }
        int DDEAppReturnCode { get; }
        string DecimalSeparator { get; set; }
        string DefaultFilePath { get; set; }
        global::Microsoft.Office.Interop.Excel.XlFileFormat DefaultSaveFormat { get; set; }
        int DefaultSheetDirection { get; set; }
        global::Microsoft.Office.Interop.Excel.DefaultWebOptions DefaultWebOptions { get; }
        global::Microsoft.Office.Interop.Excel.Dialogs Dialogs { get; }
        global::Microsoft.Office.Interop.Excel.Sheets DialogSheets { get; }
        bool DisplayAlerts { get; set; }
        bool DisplayClipboardWindow { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCommentDisplayMode DisplayCommentIndicator { get; set; }
        bool DisplayDocumentActionTaskPane { get; set; }
        bool DisplayExcel4Menus { get; set; }
        bool DisplayFormulaBar { get; set; }
        bool DisplayFullScreen { get; set; }
        bool DisplayFunctionToolTips { get; set; }
        bool DisplayInfoWindow { get; set; }
        bool DisplayInsertOptions { get; set; }
        bool DisplayNoteIndicator { get; set; }
        bool DisplayPasteOptions { get; set; }
        bool DisplayRecentFiles { get; set; }
        bool DisplayScrollBars { get; set; }
        bool DisplayStatusBar { get; set; }
        bool EditDirectlyInCell { get; set; }
        bool EnableAnimations { get; set; }
        bool EnableAutoComplete { get; set; }
        global::Microsoft.Office.Interop.Excel.XlEnableCancelKey EnableCancelKey { get; set; }
        bool EnableEvents { get; set; }
        bool EnableSound { get; set; }
        bool EnableTipWizard { get; set; }
        global::Microsoft.Office.Interop.Excel.ErrorCheckingOptions ErrorCheckingOptions { get; }
        global::Microsoft.Office.Interop.Excel.Sheets Excel4IntlMacroSheets { get; }
        global::Microsoft.Office.Interop.Excel.Sheets Excel4MacroSheets { get; }
        bool ExtendList { get; set; }
        global::Microsoft.Office.Core.MsoFeatureInstall FeatureInstall { get; set; }
        global::Microsoft.Office.Core.IFind FileFind { get; }
        global::Microsoft.Office.Core.FileSearch FileSearch { get; }
        global::Microsoft.Office.Interop.Excel.CellFormat FindFormat { get; set; }
        bool FixedDecimal { get; set; }
        int FixedDecimalPlaces { get; set; }
        bool GenerateGetPivotData { get; set; }
        double Height { get; set; }
        int Hinstance { get; }
        int Hwnd { get; }
        bool IgnoreRemoteRequests { get; set; }
        bool Interactive { get; set; }
        bool Iteration { get; set; }
        global::Microsoft.Office.Core.LanguageSettings LanguageSettings { get; }
        bool LargeButtons { get; set; }
        double Left { get; set; }
        string LibraryPath { get; }
        object MailSession { get; }
        global::Microsoft.Office.Interop.Excel.XlMailSystem MailSystem { get; }
        bool MapPaperSize { get; set; }
        bool MathCoprocessorAvailable { get; }
        double MaxChange { get; set; }
        int MaxIterations { get; set; }
        int MemoryFree { get; }
        int MemoryTotal { get; }
        int MemoryUsed { get; }
        global::Microsoft.Office.Interop.Excel.MenuBars MenuBars { get; }
        global::Microsoft.Office.Interop.Excel.Modules Modules { get; }
        bool MouseAvailable { get; }
        bool MoveAfterReturn { get; set; }
        global::Microsoft.Office.Interop.Excel.XlDirection MoveAfterReturnDirection { get; set; }
        string Name { get; }
        global::Microsoft.Office.Interop.Excel.Names Names { get; }
        string NetworkTemplatesPath { get; }
        global::Microsoft.Office.Interop.Excel.ODBCErrors ODBCErrors { get; }
        int ODBCTimeout { get; set; }
        global::Microsoft.Office.Interop.Excel.OLEDBErrors OLEDBErrors { get; }
        string OnCalculate { get; set; }
        string OnData { get; set; }
        string OnDoubleClick { get; set; }
        string OnEntry { get; set; }
        string OnSheetActivate { get; set; }
        string OnSheetDeactivate { get; set; }
        string OnWindow { get; set; }
        string OperatingSystem { get; }
        string OrganizationName { get; }
        global::Microsoft.Office.Interop.Excel.Application Parent { get; }
        string Path { get; }
        string PathSeparator { get; }
        bool PivotTableSelection { get; set; }
        string ProductCode { get; }
        bool PromptForSummaryInfo { get; set; }
        global::Microsoft.Office.Interop.Excel.ProtectedViewWindows ProtectedViewWindows { get; }
        bool Ready { get; }
        global::Microsoft.Office.Interop.Excel.RecentFiles RecentFiles { get; }
        bool RecordRelative { get; }
        global::Microsoft.Office.Interop.Excel.XlReferenceStyle ReferenceStyle { get; set; }
        global::Microsoft.Office.Interop.Excel.CellFormat ReplaceFormat { get; set; }
        bool RollZoom { get; set; }
        global::Microsoft.Office.Interop.Excel.Range Rows { get; }
        global::Microsoft.Office.Interop.Excel.RTD RTD { get; }
        bool ScreenUpdating { get; set; }
        dynamic Selection { get; }
        global::Microsoft.Office.Interop.Excel.Sheets Sheets { get; }
        int SheetsInNewWorkbook { get; set; }
        bool ShowChartTipNames { get; set; }
        bool ShowChartTipValues { get; set; }
        bool ShowStartupDialog { get; set; }
        bool ShowToolTips { get; set; }
        bool ShowWindowsInTaskbar { get; set; }
        global::Microsoft.Office.Interop.Excel.SmartTagRecognizers SmartTagRecognizers { get; }
        global::Microsoft.Office.Interop.Excel.Speech Speech { get; }
        global::Microsoft.Office.Interop.Excel.SpellingOptions SpellingOptions { get; }
        string StandardFont { get; set; }
        double StandardFontSize { get; set; }
        string StartupPath { get; }
        object StatusBar { get; set; }
        string TemplatesPath { get; }
        global::Microsoft.Office.Interop.Excel.Range ThisCell { get; }
        global::Microsoft.Office.Interop.Excel.Workbook ThisWorkbook { get; }
        string ThousandsSeparator { get; set; }
        global::Microsoft.Office.Interop.Excel.Toolbars Toolbars { get; }
        double Top { get; set; }
        string TransitionMenuKey { get; set; }
        int TransitionMenuKeyAction { get; set; }
        bool TransitionNavigKeys { get; set; }
        int UILanguage { get; set; }
        double UsableHeight { get; }
        double UsableWidth { get; }
        global::Microsoft.Office.Interop.Excel.UsedObjects UsedObjects { get; }
        bool UserControl { get; set; }
        string UserLibraryPath { get; }
        string UserName { get; set; }
        bool UseSystemSeparators { get; set; }
        string Value { get; }
        string Version { get; }
        bool Visible { get; set; }
        global::Microsoft.Office.Interop.Excel.Watches Watches { get; }
        double Width { get; set; }
        global::Microsoft.Office.Interop.Excel.Windows Windows { get; }
        bool WindowsForPens { get; }
        global::Microsoft.Office.Interop.Excel.XlWindowState WindowState { get; set; }
        global::Microsoft.Office.Interop.Excel.Workbooks Workbooks { get; }
        global::Microsoft.Office.Interop.Excel.WorksheetFunction WorksheetFunction { get; }
        global::Microsoft.Office.Interop.Excel.Sheets Worksheets { get; }
        void ActivateMicrosoftApp(global::Microsoft.Office.Interop.Excel.XlMSApplication p1);
        void AddChartAutoFormat(object Chart, string Name, object Description);
        void AddCustomList(object ListArray, object ByRow);
        void Calculate();
        void CalculateFull();
        void CalculateFullRebuild();
        double CentimetersToPoints(double Centimeters);
        void CheckAbort(object KeepAbort);
        bool CheckSpelling(string p1, object CustomDictionary, object IgnoreUppercase);
        object ConvertFormula(object Formula, global::Microsoft.Office.Interop.Excel.XlReferenceStyle p2, object ToReferenceStyle, object ToAbsolute, object RelativeTo);
        void DDEExecute(int p1, string p2);
        int DDEInitiate(string p1, string p2);
        void DDEPoke(int p1, object Item, object Data);
        object DDERequest(int p1, string p2);
        void DDETerminate(int p1);
        void DeleteChartAutoFormat(string p1);
        void DeleteCustomList(int p1);
        void DisplayXMLSourcePane(object XmlMap);
        void DoubleClick();
        object Evaluate(object p1);
        object ExecuteExcel4Macro(string p1);
        bool FindFile();
        global::Microsoft.Office.Core.FileDialog get_FileDialog(global::Microsoft.Office.Core.MsoFileDialogType p1);
        global::Microsoft.Office.Interop.Excel.Menu get_ShortcutMenus(int Index);
        object GetCustomListContents(int p1);
        int GetCustomListNum(object ListArray);
        /// <summary>
        /// Office's interop marks these object parameters optional, so C# callers may leave them
        /// out. This stub gives them no defaults, so every argument must be passed.
        /// </summary>
        object GetOpenFilename(object FileFilter, object FilterIndex, object Title, object ButtonText, object MultiSelect);
        string GetPhonetic(object p1);
        object GetSaveAsFilename(object InitialFilename, object FileFilter, object FilterIndex, object Title, object ButtonText);
        void Goto(object Reference, object Scroll);
        void Help(object HelpFile, object HelpContextID);
        double InchesToPoints(double Inches);
        object InputBox(string Prompt, object Title, object Default, object Left, object Top, object HelpFile, object HelpContextID, object Type);
        /// <summary>
        /// In Office's interop, Arg3 to Arg30 are optional, so Intersect(a, b) compiles. In this
        /// stub all thirty arguments must be given.
        /// </summary>
        global::Microsoft.Office.Interop.Excel.Range Intersect(global::Microsoft.Office.Interop.Excel.Range p1, global::Microsoft.Office.Interop.Excel.Range p2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30);
        void MacroOptions(object Macro, object Description, object HasMenu, object MenuText, object HasShortcutKey, object ShortcutKey, object Category, object StatusBar, object HelpContextID, object HelpFile);
        void MailLogoff();
        void MailLogon(object Name, object Password, object DownloadNewMail);
        global::Microsoft.Office.Interop.Excel.Workbook NextLetter();
        void OnKey(string p1, object Procedure);
        void OnRepeat(string p1, string p2);
        void OnTime(object EarliestTime, string p2, object LatestTime, object Schedule);
        void OnUndo(string p1, string p2);
        void Quit();
        void RecordMacro(object BasicCode, object XlmCode);
        bool RegisterXLL(string p1);
        void Repeat();
        void ResetTipWizard();
        /// <summary>
        /// In Office's interop, Arg1 to Arg30 are optional, so Run("Macro") compiles. In this stub
        /// every argument must be passed.
        /// </summary>
        object Run(object Macro, object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30);
        void Save(object Filename);
        void SaveWorkspace(object Filename);
        void SendKeys(object Keys, object Wait);
        void SetDefaultChart(object FormatName, object Gallery);
        object Support(object Object, int p2, object arg);
        void Undo();
        /// <summary>
        /// In Office's interop, Arg3 to Arg30 are optional, so Union(a, b) compiles. In this stub
        /// all thirty arguments must be given.
        /// </summary>
        global::Microsoft.Office.Interop.Excel.Range Union(global::Microsoft.Office.Interop.Excel.Range p1, global::Microsoft.Office.Interop.Excel.Range p2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30);
        void Volatile(object Volatile);
        bool Wait(object Time);
    }
}
