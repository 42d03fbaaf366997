// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Workbook : global::Microsoft.Office.Interop.Excel._Workbook, global::Microsoft.Office.Interop.Excel.WorkbookEvents_Event
    {
        string _CodeName { get; set; }
        bool _ReadOnlyRecommended { get; }
        bool AcceptLabelsInFormulas { get; set; }
        global::Microsoft.Office.Interop.Excel.Chart ActiveChart { get; }
        object ActiveSheet { get; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        string Author { get; set; }
        int AutoUpdateFrequency { get; set; }
        bool AutoUpdateSaveChanges { get; set; }
        dynamic BuiltinDocumentProperties { get; }
        int CalculationVersion { get; }
        int ChangeHistoryDuration { get; set; }
        global::Microsoft.Office.Interop.Excel.Sheets Charts { get; }
        string CodeName { get; }
        global::Microsoft.Office.Core.CommandBars CommandBars { get; }
        string Comments { get; set; }
        global::Microsoft.Office.Interop.Excel.XlSaveConflictResolution ConflictResolution { get; set; }
        dynamic Container { get; }
        bool CreateBackup { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Core.DocumentProperties CustomDocumentProperties { get; }
        global::Microsoft.Office.Interop.Excel.CustomViews CustomViews { get; }
        bool Date1904 { get; set; }
        global::Microsoft.Office.Interop.Excel.Sheets DialogSheets { get; }
        global::Microsoft.Office.Interop.Excel.XlDisplayDrawingObjects DisplayDrawingObjects { get; set; }
        bool DisplayInkComments { get; set; }
        global::Microsoft.Office.Core.DocumentLibraryVersions DocumentLibraryVersions { get; }
        bool EnableAutoRecover { get; set; }
        bool EnvelopeVisible { get; set; }
        global::Microsoft.Office.Interop.Excel.Sheets Excel4IntlMacroSheets { get; }
        global::Microsoft.Office.Interop.Excel.Sheets Excel4MacroSheets { get; }
        global::Microsoft.Office.Interop.Excel.XlFileFormat FileFormat { get; }
        string FullName { get; }
        string FullNameURLEncoded { get; }
        bool HasMailer { get; set; }
        bool HasPassword { get; }
        bool HasRoutingSlip { get; set; }
        bool HasVBProject { get; }
        bool HighlightChangesOnScreen { get; set; }
        global::Microsoft.Office.Core.HTMLProject HTMLProject { get; }
        bool InactiveListBorderVisible { get; set; }
        bool IsAddin { get; set; }
        bool IsInplace { get; }
        bool KeepChangeHistory { get; set; }
        string Keywords { get; set; }
        bool ListChangesOnNewSheet { get; set; }
        global::Microsoft.Office.Interop.Excel.Mailer Mailer { get; }
        global::Microsoft.Office.Interop.Excel.Sheets Modules { get; }
        bool MultiUserEditing { get; }
        string Name { get; }
        global::Microsoft.Office.Interop.Excel.Names Names { get; }
        string OnSave { get; set; }
        string OnSheetActivate { get; set; }
        string OnSheetDeactivate { get; set; }
        dynamic Parent { get; }
        string Password { get; set; }
        string PasswordEncryptionAlgorithm { get; }
        bool PasswordEncryptionFileProperties { get; }
        int PasswordEncryptionKeyLength { get; }
        string PasswordEncryptionProvider { get; }
        string Path { get; }
        global::Microsoft.Office.Core.Permission Permission { get; }
        bool PersonalViewListSettings { get; set; }
        bool PersonalViewPrintSettings { get; set; }
        bool PrecisionAsDisplayed { get; set; }
        bool ProtectStructure { get; }
        bool ProtectWindows { get; }
        global::Microsoft.Office.Interop.Excel.PublishObjects PublishObjects { get; }
        bool ReadOnly { get; }
        bool ReadOnlyRecommended { get; set; }
        bool RemovePersonalInformation { get; set; }
        int RevisionNumber { get; }
        bool Routed { get; }
        global::Microsoft.Office.Interop.Excel.RoutingSlip RoutingSlip { get; }
        bool Saved { get; set; }
        bool SaveLinkValues { get; set; }
        global::Microsoft.Office.Core.SharedWorkspace SharedWorkspace { get; }
        global::Microsoft.Office.Interop.Excel.Sheets Sheets { get; }
        bool ShowConflictHistory { get; set; }
        bool ShowPivotTableFieldList { get; set; }
        global::Microsoft.Office.Core.SmartDocument SmartDocument { get; }
        global::Microsoft.Office.Interop.Excel.SmartTagOptions SmartTagOptions { get; }
        global::Microsoft.Office.Interop.Excel.Styles Styles { get; }
        string Subject { get; set; }
        bool TemplateRemoveExtData { get; set; }
        string Title { get; set; }
        global::Microsoft.Office.Interop.Excel.XlUpdateLinks UpdateLinks { get; set; }
        bool UpdateRemoteReferences { get; set; }
        bool UserControl { get; set; }
        dynamic UserStatus { get; }
        bool VBASigned { get; }
        global::Microsoft.Vbe.Interop.VBProject VBProject { get; }
        global::Microsoft.Office.Interop.Excel.WebOptions WebOptions { get; }
        global::Microsoft.Office.Interop.Excel.Windows Windows { get; }
        global::Microsoft.Office.Interop.Excel.Sheets Worksheets { get; }
        string WritePassword { get; set; }
        bool WriteReserved { get; }
        string WriteReservedBy { get; }
        global::Microsoft.Office.Interop.Excel.XmlMaps XmlMaps { get; }
        global::Microsoft.Office.Interop.Excel.XmlNamespaces XmlNamespaces { get; }
        void Activate();
        void AddToFavorites();
        /// <summary>
        /// The second parameter is named p2 here, not as in Office's interop, so calls that name
        /// that argument do not compile against this stub.
        /// </summary>
        void BreakLink(string Name, global::Microsoft.Office.Interop.Excel.XlLinkType p2);
        bool CanCheckIn();
        void DeleteNumberFormat(string NumberFormat);
        void Dummy16();
        void Dummy17(int calcid);
        void EndReview();
        bool ExclusiveAccess();
        void ForwardMailer();
        void MergeWorkbook(object Filename);
        global::Microsoft.Office.Interop.Excel.Window NewWindow();
        global::Microsoft.Office.Interop.Excel.PivotCaches PivotCaches();
        void RecheckSmartTags();
        void RefreshAll();
        /// <summary>
        /// The parameter is named p1 here rather than by its interop name, so calls that name it do
        /// not compile.
        /// </summary>
        void ReloadAs(global::Microsoft.Office.Core.MsoEncoding p1);
        void RemoveUser(int Index);
        void Reply();
        void ReplyAll();
        void ResetColors();
        void Route();
        /// <summary>
        /// The parameter is named p1 here rather than by its interop name, so calls that name it do
        /// not compile.
        /// </summary>
        void RunAutoMacros(global::Microsoft.Office.Interop.Excel.XlRunAutoMacro p1);
        void Save();
        /// <summary>
        /// The map parameter is named p2 here rather than by its interop name, so calls that name
        /// it do not compile.
        /// </summary>
        void SaveAsXMLData(string Filename, global::Microsoft.Office.Interop.Excel.XmlMap p2);
        void sblt(string s);
        void ToggleFormsDesign();
        void UpdateFromFile();
        void WebPagePreview();
    }
}
