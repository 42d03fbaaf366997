/*
 * Declares the workbook contract: the delegate types for its events, then one interface. That
 * interface covers document content (sheets, names, styles, XML maps, pivot caches), file
 * operations (save, close, print, protect, links), sharing and change tracking, mail and routing,
 * and document properties. Several events hand a ref bool Cancel to their handlers. Most optional
 * arguments are typed object, and a few enum, int or string parameters must always be supplied.
 * Underscore-prefixed members sit beside similarly named public ones that differ in parameters or
 * accessors.
 */
using System;

namespace Prirevia.Office.Framework.Excel
{
    public delegate void WorkbookEvents_PivotTableCloseConnectionEventHandler(PivotTable Target);
    public delegate void WorkbookEvents_NewSheetEventHandler(object Sh);
    /// <summary>
    /// SaveAsUI arrives by value, but Cancel is passed by ref, so a handler's write to it is
    /// visible to the raiser after the call; with several subscribers each sees the value left by
    /// the one before, and the last write stands.
    /// </summary>
    public delegate void WorkbookEvents_BeforeSaveEventHandler(bool SaveAsUI, ref bool Cancel);
    /// <summary>
    /// As with BeforeSave, Cancel is a ref bool that a handler can set for the raiser to read.
    /// </summary>
    public delegate void WorkbookEvents_BeforePrintEventHandler(ref bool Cancel);
    public delegate void WorkbookEvents_SheetCalculateEventHandler(object Sh);
    public delegate void WorkbookEvents_WindowResizeEventHandler(Window Wn);
    public delegate void WorkbookEvents_WindowDeactivateEventHandler(Window Wn);
    public delegate void WorkbookEvents_DeactivateEventHandler();
    public delegate void WorkbookEvents_SheetFollowHyperlinkEventHandler(object Sh, Hyperlink Target);
    public delegate void WorkbookEvents_WindowActivateEventHandler(Window Wn);
    public delegate void WorkbookEvents_SheetActivateEventHandler(object Sh);
    public delegate void WorkbookEvents_OpenEventHandler();
    public delegate void WorkbookEvents_SheetDeactivateEventHandler(object Sh);
    /// <summary>
    /// AfterXmlImport reports whether the import was a refresh and its XlXmlImportResult, while
    /// BeforeXmlImport carries the Url, the same refresh flag and a ref Cancel.
    /// </summary>
    public delegate void WorkbookEvents_AfterXmlImportEventHandler(XmlMap Map, bool IsRefresh, XlXmlImportResult Result);
    /// <summary>
    /// AfterXmlExport reports the Url and an XlXmlExportResult; BeforeXmlExport carries the same
    /// Map and Url plus a ref Cancel.
    /// </summary>
    public delegate void WorkbookEvents_AfterXmlExportEventHandler(XmlMap Map, string Url, XlXmlExportResult Result);
    /// <summary>
    /// Double-click and right-click handlers receive the sheet as an untyped object, the target
    /// Range, and a ref Cancel.
    /// </summary>
    public delegate void WorkbookEvents_SheetBeforeDoubleClickEventHandler(object Sh, Range Target, ref bool Cancel);
    public delegate void WorkbookEvents_PivotTableOpenConnectionEventHandler(PivotTable Target);
    public delegate void WorkbookEvents_SheetChangeEventHandler(object Sh, Range Target);
    /// <summary>
    /// Sync is the only event whose argument type comes from the Core namespace rather than this
    /// one.
    /// </summary>
    public delegate void WorkbookEvents_SyncEventHandler(Prirevia.Office.Framework.Core.MsoSyncEventType SyncEventType);
    public delegate void WorkbookEvents_SheetPivotTableUpdateEventHandler(object Sh, PivotTable Target);
    public delegate void WorkbookEvents_ActivateEventHandler();
    public delegate void WorkbookEvents_SheetSelectionChangeEventHandler(object Sh, Range Target);
    public delegate void WorkbookEvents_BeforeXmlImportEventHandler(XmlMap Map, string Url, bool IsRefresh, ref bool Cancel);
    public delegate void WorkbookEvents_AddinInstallEventHandler();
    /// <summary>
    /// BeforeClose, like BeforePrint, takes only the ref Cancel flag.
    /// </summary>
    public delegate void WorkbookEvents_BeforeCloseEventHandler(ref bool Cancel);
    public delegate void WorkbookEvents_AddinUninstallEventHandler();
    public delegate void WorkbookEvents_BeforeXmlExportEventHandler(XmlMap Map, string Url, ref bool Cancel);
    public delegate void WorkbookEvents_SheetBeforeRightClickEventHandler(object Sh, Range Target, ref bool Cancel);

    public interface Workbook
    {
        /// <summary>
        /// _CodeName has a setter, while CodeName is read-only, so writing the code name is
        /// possible only through the underscore member.
        /// </summary>
        string _CodeName { get; set; }
        /// <summary>
        /// _PrintOut has the same parameters as PrintOut minus PrToFileName.
        /// </summary>
        void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate);
        /// <summary>
        /// _Protect and Protect take the same three untyped arguments.
        /// </summary>
        void _Protect(object Password, object Structure, object Windows);
        /// <summary>
        /// _ReadOnlyRecommended is read-only, whereas ReadOnlyRecommended can also be set.
        /// </summary>
        bool _ReadOnlyRecommended { get; }
        /// <summary>
        /// AccessMode is the one enum-typed parameter among untyped ones, so every call must pass
        /// an XlSaveAsAccessMode value; SaveAs repeats this list and adds Local.
        /// </summary>
        void _SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout);
        void AcceptAllChanges(object When, object Who, object Where);
        bool AcceptLabelsInFormulas { get; set; }
        void Activate();
        Chart ActiveChart { get; }
        object ActiveSheet { get; }
        /// <summary>
        /// Events are declared on the interface, so subscribers attach with += on any Workbook
        /// reference, and the implementation decides when each one fires.
        /// </summary>
        event WorkbookEvents_AddinInstallEventHandler AddinInstall;
        event WorkbookEvents_AddinUninstallEventHandler AddinUninstall;
        void AddToFavorites();
        event WorkbookEvents_AfterXmlExportEventHandler AfterXmlExport;
        event WorkbookEvents_AfterXmlImportEventHandler AfterXmlImport;
        Application Application { get; }
        string Author { get; set; }
        int AutoUpdateFrequency { get; set; }
        bool AutoUpdateSaveChanges { get; set; }
        event WorkbookEvents_BeforeCloseEventHandler BeforeClose;
        event WorkbookEvents_BeforePrintEventHandler BeforePrint;
        event WorkbookEvents_BeforeSaveEventHandler BeforeSave;
        event WorkbookEvents_BeforeXmlExportEventHandler BeforeXmlExport;
        event WorkbookEvents_BeforeXmlImportEventHandler BeforeXmlImport;
        void BreakLink(string Name, XlLinkType Type);
        /// <summary>
        /// BuiltinDocumentProperties is an untyped object, while CustomDocumentProperties is a
        /// typed Core.DocumentProperties, so the built-in set needs a cast before use.
        /// </summary>
        object BuiltinDocumentProperties { get; }
        int CalculationVersion { get; }
        bool CanCheckIn();
        void ChangeFileAccess(XlFileAccess Mode, object WritePassword, object Notify);
        int ChangeHistoryDuration { get; set; }
        void ChangeLink(string Name, string NewName, XlLinkType Type);
        Sheets Charts { get; }
        void CheckIn(object SaveChanges, object Comments, object MakePublic);
        /// <summary>
        /// Close returns void here, whereas Window.Close returns a bool.
        /// </summary>
        void Close(object SaveChanges, object Filename, object RouteWorkbook);
        string CodeName { get; }
        Prirevia.Office.Framework.Core.CommandBars CommandBars { get; }
        string Comments { get; set; }
        XlSaveConflictResolution ConflictResolution { get; set; }
        object Container { get; }
        bool CreateBackup { get; }
        XlCreator Creator { get; }
        Prirevia.Office.Framework.Core.DocumentProperties CustomDocumentProperties { get; }
        CustomViews CustomViews { get; }
        bool Date1904 { get; set; }
        event WorkbookEvents_DeactivateEventHandler Deactivate;
        void DeleteNumberFormat(string NumberFormat);
        Sheets DialogSheets { get; }
        XlDisplayDrawingObjects DisplayDrawingObjects { get; set; }
        bool DisplayInkComments { get; set; }
        /// <summary>
        /// Dispose is a plain interface member: Workbook does not extend IDisposable, so a using
        /// statement on a variable of this type does not compile and Dispose must be called
        /// explicitly.
        /// </summary>
        void Dispose();
        Prirevia.Office.Framework.Core.DocumentLibraryVersions DocumentLibraryVersions { get; }
        void Dummy16();
        void Dummy17(int calcid);
        bool EnableAutoRecover { get; set; }
        void EndReview();
        bool EnvelopeVisible { get; set; }
        bool Equals(object x);
        Sheets Excel4IntlMacroSheets { get; }
        Sheets Excel4MacroSheets { get; }
        bool ExclusiveAccess();
        XlFileFormat FileFormat { get; }
        void FollowHyperlink(string Address, object SubAddress, object NewWindow, object AddHistory, object ExtraInfo, object Method, object HeaderInfo);
        void ForwardMailer();
        string FullName { get; }
        string FullNameURLEncoded { get; }
        /// <summary>
        /// C# cannot declare a named property that takes an index, so Colors is exposed as the
        /// get_Colors and set_Colors method pair, both keyed by an untyped Index.
        /// </summary>
        object get_Colors(object Index);
        int GetHashCode();
        bool HasMailer { get; set; }
        bool HasPassword { get; }
        bool HasRoutingSlip { get; set; }
        bool HasVBProject { get; }
        bool HighlightChangesOnScreen { get; set; }
        void HighlightChangesOptions(object When, object Who, object Where);
        Prirevia.Office.Framework.Core.HTMLProject HTMLProject { get; }
        bool InactiveListBorderVisible { get; set; }
        bool IsAddin { get; set; }
        bool IsInplace { get; }
        bool KeepChangeHistory { get; set; }
        string Keywords { get; set; }
        /// <summary>
        /// LinkInfo and LinkSources return untyped objects, so callers cast the result to whatever
        /// the requested link information holds.
        /// </summary>
        object LinkInfo(string Name, XlLinkInfo LinkInfo, object Type, object EditionRef);
        object LinkSources(object Type);
        bool ListChangesOnNewSheet { get; set; }
        Mailer Mailer { get; }
        void MergeWorkbook(object Filename);
        Sheets Modules { get; }
        bool MultiUserEditing { get; }
        string Name { get; }
        Names Names { get; }
        event WorkbookEvents_NewSheetEventHandler NewSheet;
        Window NewWindow();
        string OnSave { get; set; }
        string OnSheetActivate { get; set; }
        string OnSheetDeactivate { get; set; }
        event WorkbookEvents_OpenEventHandler Open;
        void OpenLinks(string Name, object ReadOnly, object Type);
        object Parent { get; }
        string Password { get; set; }
        /// <summary>
        /// The four encryption properties are read-only; they change only through
        /// SetPasswordEncryptionOptions, which takes the same four settings as untyped arguments.
        /// </summary>
        string PasswordEncryptionAlgorithm { get; }
        bool PasswordEncryptionFileProperties { get; }
        int PasswordEncryptionKeyLength { get; }
        string PasswordEncryptionProvider { get; }
        string Path { get; }
        Prirevia.Office.Framework.Core.Permission Permission { get; }
        bool PersonalViewListSettings { get; set; }
        bool PersonalViewPrintSettings { get; set; }
        /// <summary>
        /// PivotCaches is a method, not a property, so it is called with parentheses.
        /// </summary>
        PivotCaches PivotCaches();
        event WorkbookEvents_PivotTableCloseConnectionEventHandler PivotTableCloseConnection;
        event WorkbookEvents_PivotTableOpenConnectionEventHandler PivotTableOpenConnection;
        /// <summary>
        /// PivotTableWizard takes sixteen untyped arguments in a fixed order, so positional calls
        /// must keep that order exactly.
        /// </summary>
        void PivotTableWizard(object SourceType, object SourceData, object TableDestination, object TableName, object RowGrand, object ColumnGrand, object SaveData, object HasAutoFormat, object AutoPage, object Reserved, object BackgroundQuery, object OptimizeCache, object PageFieldOrder, object PageFieldWrapCount, object ReadData, object Connection);
        void Post(object DestName);
        bool PrecisionAsDisplayed { get; set; }
        void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName);
        void PrintPreview(object EnableChanges);
        void Protect(object Password, object Structure, object Windows);
        void ProtectSharing(object Filename, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object SharingPassword);
        bool ProtectStructure { get; }
        bool ProtectWindows { get; }
        PublishObjects PublishObjects { get; }
        /// <summary>
        /// Days is a required int, while SharingPassword is an untyped object.
        /// </summary>
        void PurgeChangeHistoryNow(int Days, object SharingPassword);
        bool ReadOnly { get; }
        bool ReadOnlyRecommended { get; set; }
        void RecheckSmartTags();
        void RefreshAll();
        void RejectAllChanges(object When, object Who, object Where);
        /// <summary>
        /// ReloadAs takes a Core.MsoEncoding, the same type that WebOptions.Encoding uses.
        /// </summary>
        void ReloadAs(Prirevia.Office.Framework.Core.MsoEncoding Encoding);
        bool RemovePersonalInformation { get; set; }
        void RemoveUser(int Index);
        void Reply();
        void ReplyAll();
        void ReplyWithChanges(object ShowMessage);
        void ResetColors();
        int RevisionNumber { get; }
        void Route();
        bool Routed { get; }
        RoutingSlip RoutingSlip { get; }
        void RunAutoMacros(XlRunAutoMacro Which);
        void Save();
        /// <summary>
        /// SaveAs has _SaveAs's parameter list plus a trailing Local argument, and AccessMode is
        /// again the only typed one.
        /// </summary>
        void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local);
        void SaveAsXMLData(string Filename, XmlMap Map);
        void SaveCopyAs(object Filename);
        bool Saved { get; set; }
        bool SaveLinkValues { get; set; }
        void sblt(string s);
        void SendFaxOverInternet(object Recipients, object Subject, object ShowMessage);
        void SendForReview(object Recipients, object Subject, object ShowMessage, object IncludeAttachment);
        void SendMail(object Recipients, object Subject, object ReturnReceipt);
        /// <summary>
        /// SendMailer takes an untyped FileFormat but requires an XlPriority value.
        /// </summary>
        void SendMailer(object FileFormat, XlPriority Priority);
        /// <summary>
        /// set_Colors takes both the index and the new value, RHS, as untyped objects.
        /// </summary>
        void set_Colors(object Index, object RHS);
        void SetLinkOnData(string Name, object Procedure);
        void SetPasswordEncryptionOptions(object PasswordEncryptionProvider, object PasswordEncryptionAlgorithm, object PasswordEncryptionKeyLength, object PasswordEncryptionFileProperties);
        Prirevia.Office.Framework.Core.SharedWorkspace SharedWorkspace { get; }
        event WorkbookEvents_SheetActivateEventHandler SheetActivate;
        event WorkbookEvents_SheetBeforeRightClickEventHandler SheetBeforeRightClick;
        event WorkbookEvents_SheetCalculateEventHandler SheetCalculate;
        event WorkbookEvents_SheetChangeEventHandler SheetChange;
        event WorkbookEvents_SheetDeactivateEventHandler SheetDeactivate;
        event WorkbookEvents_SheetFollowHyperlinkEventHandler SheetFollowHyperlink;
        event WorkbookEvents_SheetPivotTableUpdateEventHandler SheetPivotTableUpdate;
        /// <summary>
        /// Sheets, Worksheets, Charts, DialogSheets, Modules and the two Excel4 collections all
        /// return the same Sheets type, so the property chosen decides which sheets come back.
        /// </summary>
        Sheets Sheets { get; }
        event WorkbookEvents_SheetSelectionChangeEventHandler SheetSelectionChange;
        bool ShowConflictHistory { get; set; }
        bool ShowPivotTableFieldList { get; set; }
        Prirevia.Office.Framework.Core.SmartDocument SmartDocument { get; }
        SmartTagOptions SmartTagOptions { get; }
        Styles Styles { get; }
        string Subject { get; set; }
        bool TemplateRemoveExtData { get; set; }
        string Title { get; set; }
        void ToggleFormsDesign();
        object UnderlyingCOMObject { get; }
        void Unprotect(object Password);
        void UnprotectSharing(object SharingPassword);
        void UpdateFromFile();
        void UpdateLink(object Name, object Type);
        XlUpdateLinks UpdateLinks { get; set; }
        bool UpdateRemoteReferences { get; set; }
        bool UserControl { get; set; }
        object UserStatus { get; }
        bool VBASigned { get; }
        Prirevia.Office.Framework.Core.VBProject VBProject { get; }
        WebOptions WebOptions { get; }
        void WebPagePreview();
        event WorkbookEvents_WindowActivateEventHandler WindowActivate;
        event WorkbookEvents_WindowDeactivateEventHandler WindowDeactivate;
        event WorkbookEvents_WindowResizeEventHandler WindowResize;
        Windows Windows { get; }
        Sheets Worksheets { get; }
        string WritePassword { get; set; }
        bool WriteReserved { get; }
        string WriteReservedBy { get; }
        /// <summary>
        /// ImportMap is an out parameter, so an implementation assigns it before returning normally
        /// and callers get both the map and the XlXmlImportResult; XmlImport takes a Url, while
        /// XmlImportXml takes the data as a string.
        /// </summary>
        XlXmlImportResult XmlImport(string Url, out XmlMap ImportMap, object Overwrite, object Destination);
        XlXmlImportResult XmlImportXml(string Data, out XmlMap ImportMap, object Overwrite, object Destination);
        XmlMaps XmlMaps { get; }
        XmlNamespaces XmlNamespaces { get; }
    }
}
