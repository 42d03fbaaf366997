/*
 * Declares the contract for a wrapper around an Excel application object. Implementations expose
 * the wrapped COM instance through UnderlyingCOMObject and surface its settings, collections,
 * commands and events as typed members. Navigation starts here: ActiveWorkbook, Workbooks, Sheets,
 * Cells and Windows hand back other wrapper interfaces from this namespace. The wrapper interfaces
 * shown alongside, such as Arc or Axis, point back through their own Application property. Many
 * arguments are typed object, so the compiler checks nothing about them and what each accepts is
 * left to the implementation.
 */
using System;

using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{

  #region Wrapper Interface

  public interface Application
  {
    void ActivateMicrosoftApp(XlMSApplication Index);

    Range ActiveCell { get; }

    Chart ActiveChart { get; }

    DialogSheet ActiveDialog { get; }

    MenuBar ActiveMenuBar { get; }

    string ActivePrinter { get; set; }

    /// <summary>
    /// Typed as the general IWrapperObject from the Core namespace rather than as a sheet
    /// interface, so callers must check the concrete type before using sheet-specific members.
    /// Selection is typed the same way.
    /// </summary>
    IWrapperObject ActiveSheet { get; }

    Window ActiveWindow { get; }

    Workbook ActiveWorkbook { get; }

    /// <summary>
    /// Chart and Description are object while Name is a string, so only the name is type-checked at
    /// compile time.
    /// </summary>
    void AddChartAutoFormat(object Chart, string Name, object Description);

    void AddCustomList(object ListArray, object ByRow);

    AddIns AddIns { get; }

    bool AlertBeforeOverwriting { get; set; }

    string AltStartupPath { get; set; }

    AnswerWizard AnswerWizard { get; }

    bool ArbitraryXMLSupportAvailable { get; }

    bool AskToUpdateLinks { get; set; }

    Assistant Assistant { get; }

    AutoCorrect AutoCorrect { get; }

    bool AutoFormatAsYouTypeReplaceHyperlinks { get; set; }

    MsoAutomationSecurity AutomationSecurity { get; set; }

    bool AutoPercentEntry { get; set; }

    AutoRecover AutoRecover { get; }

    int Build { get; }

    void Calculate();

    bool CalculateBeforeSave { get; set; }

    void CalculateFull();

    void CalculateFullRebuild();

    /// <summary>
    /// Calculation is read-write while CalculationState and CalculationVersion are read-only, so
    /// code can switch the mode but can only observe the state.
    /// </summary>
    XlCalculation Calculation { get; set; }

    XlCalculationInterruptKey CalculationInterruptKey { get; set; }

    XlCalculationState CalculationState { get; }

    int CalculationVersion { get; }

    bool CanPlaySounds { get; }

    bool CanRecordSounds { get; }

    string Caption { get; set; }

    bool CellDragAndDrop { get; set; }

    /// <summary>
    /// ActiveCell, Cells, Columns and Rows each return the same Range interface, so any of them can
    /// be passed wherever a Range is expected.
    /// </summary>
    Range Cells { get; }

    double CentimetersToPoints(double Centimeters);

    /// <summary>
    /// Charts, DialogSheets, Excel4MacroSheets, Excel4IntlMacroSheets, Sheets and Worksheets all
    /// return the same Sheets interface, so the declared type does not tell which kind of sheet a
    /// collection holds.
    /// </summary>
    Sheets Charts { get; }

    void CheckAbort(object KeepAbort);

    bool CheckSpelling(string Word, object CustomDictionary, object IgnoreUppercase);

    bool ColorButtons { get; set; }

    Range Columns { get; }

    COMAddIns COMAddIns { get; }

    CommandBars CommandBars { get; }

    XlCommandUnderlines CommandUnderlines { get; set; }

    bool ConstrainNumeric { get; set; }

    bool ControlCharacters { get; set; }

    /// <summary>
    /// Only the source reference style is a typed enum. The target style, absolute flag and
    /// RelativeTo anchor are object, so a mistyped value is not caught by the compiler. The
    /// converted formula comes back as a string.
    /// </summary>
    string ConvertFormula(object Formula, XlReferenceStyle FromReferenceStyle, object ToReferenceStyle, object ToAbsolute, object RelativeTo);

    bool CopyObjectsWithCells { get; set; }

    XlCreator Creator { get; }

    XlMousePointer Cursor { get; set; }

    int CursorMovement { get; set; }

    int CustomListCount { get; }

    XlCutCopyMode CutCopyMode { get; set; }

    int DataEntryMode { get; set; }

    int DDEAppReturnCode { get; }

    void DDEExecute(int Channel, string String);

    /// <summary>
    /// The int returned here is the channel number that DDEExecute, DDEPoke, DDERequest and
    /// DDETerminate take, so a conversation starts with this call and its value is passed to the
    /// others until DDETerminate.
    /// </summary>
    int DDEInitiate(string App, string Topic);

    void DDEPoke(int Channel, object Item, object Data);

    /// <summary>
    /// Returns an untyped System.Array, so callers read its elements as object and cast them.
    /// </summary>
    Array DDERequest(int Channel, string Item);

    void DDETerminate(int Channel);

    string DecimalSeparator { get; set; }

    string DefaultFilePath { get; set; }

    XlFileFormat DefaultSaveFormat { get; set; }

    int DefaultSheetDirection { get; set; }

    DefaultWebOptions DefaultWebOptions { get; }

    void DeleteChartAutoFormat(string Name);

    void DeleteCustomList(int ListNum);

    Dialogs Dialogs { get; }

    Sheets DialogSheets { get; }

    bool DisplayAlerts { get; set; }

    bool DisplayClipboardWindow { get; set; }

    XlCommentDisplayMode DisplayCommentIndicator { get; set; }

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

    void DisplayXMLSourcePane(object XmlMap);

    void DoubleClick();

    bool EditDirectlyInCell { get; set; }

    bool EnableAnimations { get; set; }

    bool EnableAutoComplete { get; set; }

    XlEnableCancelKey EnableCancelKey { get; set; }

    bool EnableEvents { get; set; }

    bool EnableSound { get; set; }

    bool EnableTipWizard { get; set; }

    /// <summary>
    /// Redeclaring Equals and GetHashCode requires implementers to provide them, which the members
    /// inherited from object already satisfy. Calls made through this interface bind to these
    /// declarations.
    /// </summary>
    bool Equals(object x);

    ErrorCheckingOptions ErrorCheckingOptions { get; }

    object Evaluate(object Name);

    Sheets Excel4IntlMacroSheets { get; }

    Sheets Excel4MacroSheets { get; }

    object ExecuteExcel4Macro(string String);

    bool ExtendList { get; set; }

    MsoFeatureInstall FeatureInstall { get; set; }

    IFind FileFind { get; }

    FileSearch FileSearch { get; }

    bool FindFile();

    CellFormat FindFormat { get; set; }

    bool FixedDecimal { get; set; }

    int FixedDecimalPlaces { get; set; }

    bool GenerateGetPivotData { get; set; }

    /// <summary>
    /// C# cannot declare named parameterized properties, so indexed reads appear as get_ methods
    /// that take the index arguments. These are Caller, ClipboardFormats, FileConverters,
    /// FileDialog, International, PreviousSelections, Range, RegisteredFunctions and ShortcutMenus.
    /// </summary>
    Range get_Caller(object Index);

    object get_ClipboardFormats(object Index);

    object get_FileConverters(object Index1, object Index2);

    FileDialog get_FileDialog(MsoFileDialogType fileDialogType);

    object get_International(object Index);

    object get_PreviousSelections(object Index);

    /// <summary>
    /// Both corners are object, so the accepted forms are decided by the implementation. The result
    /// comes back typed as Range.
    /// </summary>
    Range get_Range(object Cell1, object Cell2);

    object get_RegisteredFunctions(object Index1, object Index2);

    Menu get_ShortcutMenus(int Index);

    Array GetCustomListContents(int ListNum);

    /// <summary>
    /// Returns the int list number that GetCustomListContents and DeleteCustomList accept, linking
    /// a list's contents to its number.
    /// </summary>
    int GetCustomListNum(object ListArray);

    int GetHashCode();

    /// <summary>
    /// Returns object rather than string, so a caller reading the chosen name must test the runtime
    /// type before casting. GetSaveAsFilename has the same shape.
    /// </summary>
    object GetOpenFilename(object FileFilter, object FilterIndex, object Title, object ButtonText, object MultiSelect);

    string GetPhonetic(object Text);

    object GetSaveAsFilename(object InitialFilename, object FileFilter, object FilterIndex, object Title, object ButtonText);

    void Goto(object Reference, object Scroll);

    double Height { get; set; }

    void Help(object HelpFile, object HelpContextID);

    int Hinstance { get; }

    int Hwnd { get; }

    bool IgnoreRemoteRequests { get; set; }

    double InchesToPoints(double Inches);

    /// <summary>
    /// Both Type and the result are object, so the kind of value returned is only known at run
    /// time.
    /// </summary>
    object InputBox(string Prompt, object Title, object Default, object Left, object Top, object HelpFile, object HelpContextID, object Type);

    bool Interactive { get; set; }

    /// <summary>
    /// Arg1 and Arg2 are typed Range and Arg3 through Arg30 are object, so up to 30 ranges fit in
    /// one call. The parameters declare no defaults, so unused trailing slots must still be passed
    /// some value.
    /// </summary>
    Range Intersect(Range Arg1, Range Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30);

    bool Iteration { get; set; }

    LanguageSettings LanguageSettings { get; }

    bool LargeButtons { get; set; }

    double Left { get; set; }

    string LibraryPath { get; }

    /// <summary>
    /// Declared as a method rather than as a property like DecimalSeparator and ThousandsSeparator,
    /// so it is read with a call and cannot be set through this interface.
    /// </summary>
    string ListSeparator();

    void MacroOptions(object Macro, object Description, object HasMenu, object MenuText, object HasShortcutKey, object ShortcutKey, object Category, object StatusBar, object HelpContextID, object HelpFile);

    void MailLogoff();

    void MailLogon(object Name, object Password, object DownloadNewMail);

    object MailSession { get; }

    XlMailSystem MailSystem { get; }

    bool MapPaperSize { get; set; }

    bool MathCoprocessorAvailable { get; }

    double MaxChange { get; set; }

    int MaxIterations { get; set; }

    int MemoryFree { get; }

    int MemoryTotal { get; }

    int MemoryUsed { get; }

    MenuBars MenuBars { get; }

    Modules Modules { get; }

    bool MouseAvailable { get; }

    bool MoveAfterReturn { get; set; }

    XlDirection MoveAfterReturnDirection { get; set; }

    string Name { get; }

    Names Names { get; }

    string NetworkTemplatesPath { get; }

    Workbook NextLetter();

    ODBCErrors ODBCErrors { get; }

    int ODBCTimeout { get; set; }

    OLEDBErrors OLEDBErrors { get; }

    /// <summary>
    /// These handlers are named by string rather than by delegate, so a misspelt procedure name is
    /// not caught by the compiler. OnKey, OnRepeat, OnTime and OnUndo take the procedure the same
    /// way.
    /// </summary>
    string OnCalculate { get; set; }

    string OnData { get; set; }

    string OnDoubleClick { get; set; }

    string OnEntry { get; set; }

    void OnKey(string Key, object Procedure);

    void OnRepeat(string Text, string Procedure);

    string OnSheetActivate { get; set; }

    string OnSheetDeactivate { get; set; }

    void OnTime(object EarliestTime, string Procedure, object LatestTime, object Schedule);

    void OnUndo(string Text, string Procedure);

    string OnWindow { get; set; }

    string OperatingSystem { get; }

    string OrganizationName { get; }

    /// <summary>
    /// Parent returns this same interface type, so walking up from the application yields another
    /// Application reference.
    /// </summary>
    Application Parent { get; }

    string Path { get; }

    string PathSeparator { get; }

    bool PivotTableSelection { get; set; }

    string ProductCode { get; }

    bool PromptForSummaryInfo { get; set; }

    ProtectedViewWindows ProtectedViewWindows { get; }

    void Quit();

    bool Ready { get; }

    RecentFiles RecentFiles { get; }

    void RecordMacro(object BasicCode, object XlmCode);

    bool RecordRelative { get; }

    XlReferenceStyle ReferenceStyle { get; set; }

    bool RegisterXLL(string Filename);

    void Repeat();

    CellFormat ReplaceFormat { get; set; }

    void ResetTipWizard();

    bool RollZoom { get; set; }

    Range Rows { get; }

    RTD RTD { get; }

    /// <summary>
    /// Takes Macro plus 30 object slots, none with a default, so each call supplies all 31
    /// arguments. The result is object.
    /// </summary>
    object Run(object Macro, object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30);

    void Save(object Filename);

    void SaveWorkspace(object Filename);

    bool ScreenUpdating { get; set; }

    /// <summary>
    /// Same IWrapperObject typing as ActiveSheet, so the selection needs a type test before sheet-
    /// or range-specific use.
    /// </summary>
    IWrapperObject Selection { get; }

    void SendKeys(object Keys, object Wait);

    void SetDefaultChart(object FormatName, object Gallery);

    /// <summary>
    /// Events are declared on the interface, so handlers attach and detach with += and -= without
    /// knowing the implementing class. Each delegate type fixes its handler's parameters.
    /// </summary>
    event AppEvents_SheetActivateEventHandler SheetActivate;

    event AppEvents_SheetBeforeDoubleClickEventHandler SheetBeforeDoubleClick;

    event AppEvents_SheetBeforeRightClickEventHandler SheetBeforeRightClick;

    event AppEvents_SheetCalculateEventHandler SheetCalculate;

    event AppEvents_SheetChangeEventHandler SheetChange;

    event AppEvents_SheetDeactivateEventHandler SheetDeactivate;

    event AppEvents_SheetFollowHyperlinkEventHandler SheetFollowHyperlink;

    event AppEvents_SheetPivotTableUpdateEventHandler SheetPivotTableUpdate;

    Sheets Sheets { get; }

    event AppEvents_SheetSelectionChangeEventHandler SheetSelectionChange;

    bool SheetChangeSuspended { get; set; }

    int SheetsInNewWorkbook { get; set; }

    bool ShowChartTipNames { get; set; }

    bool ShowChartTipValues { get; set; }

    bool ShowStartupDialog { get; set; }

    bool ShowToolTips { get; set; }

    bool ShowWindowsInTaskbar { get; set; }

    SmartTagRecognizers SmartTagRecognizers { get; }

    Speech Speech { get; }

    SpellingOptions SpellingOptions { get; }

    string StandardFont { get; set; }

    double StandardFontSize { get; set; }

    string StartupPath { get; }

    /// <summary>
    /// Typed object for both get and set, so it can hold values other than text.
    /// </summary>
    object StatusBar { get; set; }

    object Support(object Object, int ID, object arg);

    string TemplatesPath { get; }

    Range ThisCell { get; }

    Workbook ThisWorkbook { get; }

    string ThousandsSeparator { get; set; }

    Toolbars Toolbars { get; }

    double Top { get; set; }

    string TransitionMenuKey { get; set; }

    int TransitionMenuKeyAction { get; set; }

    bool TransitionNavigKeys { get; set; }

    int UILanguage { get; set; }

    /// <summary>
    /// Gives the wrapped COM object as plain object, letting callers reach members this interface
    /// does not declare through a cast or late binding.
    /// </summary>
    object UnderlyingCOMObject { get; }

    void Undo();

    /// <summary>
    /// Same shape as Intersect: two Range arguments followed by 28 object slots, all of which must
    /// be supplied.
    /// </summary>
    Range Union(Range Arg1, Range Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30);

    double UsableHeight { get; }

    double UsableWidth { get; }

    UsedObjects UsedObjects { get; }

    bool UserControl { get; set; }

    string UserLibraryPath { get; }

    string UserName { get; set; }

    bool UseSystemSeparators { get; set; }

    string Value { get; }

    string Version { get; }

    bool Visible { get; set; }

    void Volatile(object Volatile);

    bool Wait(object Time);

    Watches Watches { get; }

    double Width { get; set; }

    event AppEvents_WindowActivateEventHandler WindowActivate;

    event AppEvents_WindowDeactivateEventHandler WindowDeactivate;

    event AppEvents_WindowResizeEventHandler WindowResize;

    Windows Windows { get; }

    bool WindowsForPens { get; }

    XlWindowState WindowState { get; set; }

    event AppEvents_AfterCalculateEventHandler AfterCalculate;

    event AppEvents_WorkbookActivateEventHandler WorkbookActivate;

    event AppEvents_WorkbookAddinInstallEventHandler WorkbookAddinInstall;

    event AppEvents_WorkbookAddinUninstallEventHandler WorkbookAddinUninstall;

    event AppEvents_WorkbookAfterSaveEventHandler WorkbookAfterSave;

    event AppEvents_WorkbookAfterXmlExportEventHandler WorkbookAfterXmlExport;

    event AppEvents_WorkbookAfterXmlImportEventHandler WorkbookAfterXmlImport;

    event AppEvents_WorkbookBeforeCloseEventHandler WorkbookBeforeClose;

    event AppEvents_WorkbookBeforePrintEventHandler WorkbookBeforePrint;

    event AppEvents_WorkbookBeforeSaveEventHandler WorkbookBeforeSave;

    event AppEvents_WorkbookBeforeXmlExportEventHandler WorkbookBeforeXmlExport;

    event AppEvents_WorkbookBeforeXmlImportEventHandler WorkbookBeforeXmlImport;

    event AppEvents_WorkbookDeactivateEventHandler WorkbookDeactivate;

    event AppEvents_WorkbookNewSheetEventHandler WorkbookNewSheet;

    event AppEvents_WorkbookOpenEventHandler WorkbookOpen;

    event AppEvents_WorkbookPivotTableCloseConnectionEventHandler WorkbookPivotTableCloseConnection;

    event AppEvents_WorkbookPivotTableOpenConnectionEventHandler WorkbookPivotTableOpenConnection;

    event AppEvents_ProtectedViewWindowBeforeEditEventHandler ProtectedViewWindowBeforeEdit;

    Workbooks Workbooks { get; }

    event AppEvents_WorkbookSyncEventHandler WorkbookSync;

    WorksheetFunction WorksheetFunction { get;}

    Sheets Worksheets { get; }
  }

  #endregion
} //namespace Prirevia.Office.Framework.Excel
