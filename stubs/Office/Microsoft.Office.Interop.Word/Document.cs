// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Unlike the interop Document, this interface carries no COM import or coclass attribute, so
    /// "new Document()" does not compile against this stub and an instance cannot wrap a running
    /// Word document; any Document here comes from a class in the program that implements it.
    /// </summary>
    public interface Document : global::Microsoft.Office.Interop.Word._Document, global::Microsoft.Office.Interop.Word.DocumentEvents2_Event
    {
        string _CodeName { get; set; }
        string ActiveTheme { get; }
        string ActiveThemeDisplayName { get; }
        global::Microsoft.Office.Interop.Word.Window ActiveWindow { get; }
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        bool AutoFormatOverride { get; set; }
        bool AutoHyphenation { get; set; }
        global::Microsoft.Office.Interop.Word.Shape Background { get; set; }
        global::Microsoft.Office.Interop.Word.Bookmarks Bookmarks { get; }
        object BuiltInDocumentProperties { get; }
        global::Microsoft.Office.Interop.Word.Characters Characters { get; }
        global::Microsoft.Office.Interop.Word.XMLChildNodeSuggestions ChildNodeSuggestions { get; }
        string CodeName { get; }
        global::Microsoft.Office.Core.CommandBars CommandBars { get; }
        global::Microsoft.Office.Interop.Word.Comments Comments { get; }
        int ConsecutiveHyphensLimit { get; set; }
        object Container { get; }
        global::Microsoft.Office.Interop.Word.Range Content { get; }
        int Creator { get; }
        global::Microsoft.Office.Core.DocumentProperties CustomDocumentProperties { get; }
        object DefaultTableStyle { get; }
        float DefaultTabStop { get; set; }
        string DefaultTargetFrame { get; set; }
        bool DisableFeatures { get; set; }
        global::Microsoft.Office.Interop.Word.WdDisableFeaturesIntroducedAfter DisableFeaturesIntroducedAfter { get; set; }
        global::Microsoft.Office.Core.DocumentLibraryVersions DocumentLibraryVersions { get; }
        bool DoNotEmbedSystemFonts { get; set; }
        global::Microsoft.Office.Interop.Word.Email Email { get; }
        bool EmbedLinguisticData { get; set; }
        bool EmbedSmartTags { get; set; }
        bool EmbedTrueTypeFonts { get; set; }
        global::Microsoft.Office.Interop.Word.Endnotes Endnotes { get; }
        bool EnforceStyle { get; set; }
        global::Microsoft.Office.Interop.Word.Envelope Envelope { get; }
        global::Microsoft.Office.Interop.Word.WdFarEastLineBreakLanguageID FarEastLineBreakLanguage { get; set; }
        global::Microsoft.Office.Interop.Word.WdFarEastLineBreakLevel FarEastLineBreakLevel { get; set; }
        global::Microsoft.Office.Interop.Word.Fields Fields { get; }
        global::Microsoft.Office.Interop.Word.Footnotes Footnotes { get; }
        bool FormattingShowClear { get; set; }
        global::Microsoft.Office.Interop.Word.WdShowFilter FormattingShowFilter { get; set; }
        bool FormattingShowFont { get; set; }
        bool FormattingShowNumbering { get; set; }
        bool FormattingShowParagraph { get; set; }
        global::Microsoft.Office.Interop.Word.FormFields FormFields { get; }
        bool FormsDesign { get; }
        global::Microsoft.Office.Interop.Word.Frames Frames { get; }
        global::Microsoft.Office.Interop.Word.Frameset Frameset { get; }
        string FullName { get; }
        bool GrammarChecked { get; set; }
        global::Microsoft.Office.Interop.Word.ProofreadingErrors GrammaticalErrors { get; }
        float GridDistanceHorizontal { get; set; }
        float GridDistanceVertical { get; set; }
        bool GridOriginFromMargin { get; set; }
        float GridOriginHorizontal { get; set; }
        float GridOriginVertical { get; set; }
        int GridSpaceBetweenHorizontalLines { get; set; }
        int GridSpaceBetweenVerticalLines { get; set; }
        bool HasMailer { get; set; }
        bool HasPassword { get; }
        bool HasRoutingSlip { get; set; }
        global::Microsoft.Office.Interop.Word.HTMLDivisions HTMLDivisions { get; }
        global::Microsoft.Office.Core.HTMLProject HTMLProject { get; }
        global::Microsoft.Office.Interop.Word.Hyperlinks Hyperlinks { get; }
        bool HyphenateCaps { get; set; }
        int HyphenationZone { get; set; }
        global::Microsoft.Office.Interop.Word.Indexes Indexes { get; }
        global::Microsoft.Office.Interop.Word.InlineShapes InlineShapes { get; }
        bool IsMasterDocument { get; }
        bool IsSubdocument { get; }
        global::Microsoft.Office.Interop.Word.WdJustificationMode JustificationMode { get; set; }
        bool KerningByAlgorithm { get; set; }
        global::Microsoft.Office.Interop.Word.WdDocumentKind Kind { get; set; }
        bool LanguageDetected { get; set; }
        global::Microsoft.Office.Interop.Word.ListParagraphs ListParagraphs { get; }
        global::Microsoft.Office.Interop.Word.Lists Lists { get; }
        global::Microsoft.Office.Interop.Word.ListTemplates ListTemplates { get; }
        object MailEnvelope { get; }
        global::Microsoft.Office.Interop.Word.MailMerge MailMerge { get; }
        string Name { get; }
        string NoLineBreakAfter { get; set; }
        string NoLineBreakBefore { get; set; }
        global::Microsoft.Office.Core.MsoEncoding OpenEncoding { get; }
        bool OptimizeForWord97 { get; set; }
        global::Microsoft.Office.Interop.Word.PageSetup PageSetup { get; set; }
        global::Microsoft.Office.Interop.Word.Paragraphs Paragraphs { get; }
        object Parent { get; }
        string Password { set; }
        string PasswordEncryptionAlgorithm { get; }
        bool PasswordEncryptionFileProperties { get; }
        int PasswordEncryptionKeyLength { get; }
        string PasswordEncryptionProvider { get; }
        string Path { get; }
        global::Microsoft.Office.Core.Permission Permission { get; }
        bool PrintFormsData { get; set; }
        bool PrintFractionalWidths { get; set; }
        bool PrintPostScriptOverText { get; set; }
        bool PrintRevisions { get; set; }
        global::Microsoft.Office.Interop.Word.WdProtectionType ProtectionType { get; }
        global::Microsoft.Office.Interop.Word.ReadabilityStatistics ReadabilityStatistics { get; }
        int ReadingLayoutSizeX { get; set; }
        int ReadingLayoutSizeY { get; set; }
        bool ReadingModeLayoutFrozen { get; set; }
        bool ReadOnly { get; }
        bool ReadOnlyRecommended { get; set; }
        bool RemoveDateAndTime { get; set; }
        bool RemovePersonalInformation { get; set; }
        global::Microsoft.Office.Interop.Word.Revisions Revisions { get; }
        bool Routed { get; }
        global::Microsoft.Office.Interop.Word.RoutingSlip RoutingSlip { get; }
        bool Saved { get; set; }
        global::Microsoft.Office.Core.MsoEncoding SaveEncoding { get; set; }
        int SaveFormat { get; }
        bool SaveFormsData { get; set; }
        bool SaveSubsetFonts { get; set; }
        global::Microsoft.Office.Core.Scripts Scripts { get; }
        global::Microsoft.Office.Interop.Word.Sections Sections { get; }
        global::Microsoft.Office.Interop.Word.Sentences Sentences { get; }
        global::Microsoft.Office.Interop.Word.Shapes Shapes { get; }
        global::Microsoft.Office.Core.SharedWorkspace SharedWorkspace { get; }
        bool ShowGrammaticalErrors { get; set; }
        bool ShowRevisions { get; set; }
        bool ShowSpellingErrors { get; set; }
        bool ShowSummary { get; set; }
        global::Microsoft.Office.Core.SignatureSet Signatures { get; }
        global::Microsoft.Office.Core.SmartDocument SmartDocument { get; }
        global::Microsoft.Office.Interop.Word.SmartTags SmartTags { get; }
        bool SmartTagsAsXMLProps { get; set; }
        bool SnapToGrid { get; set; }
        bool SnapToShapes { get; set; }
        bool SpellingChecked { get; set; }
        global::Microsoft.Office.Interop.Word.ProofreadingErrors SpellingErrors { get; }
        global::Microsoft.Office.Interop.Word.StoryRanges StoryRanges { get; }
        global::Microsoft.Office.Interop.Word.Styles Styles { get; }
        global::Microsoft.Office.Interop.Word.StyleSheets StyleSheets { get; }
        global::Microsoft.Office.Interop.Word.Subdocuments Subdocuments { get; }
        int SummaryLength { get; set; }
        global::Microsoft.Office.Interop.Word.WdSummaryMode SummaryViewMode { get; set; }
        global::Microsoft.Office.Interop.Word.Tables Tables { get; }
        global::Microsoft.Office.Interop.Word.TablesOfAuthorities TablesOfAuthorities { get; }
        global::Microsoft.Office.Interop.Word.TablesOfAuthoritiesCategories TablesOfAuthoritiesCategories { get; }
        global::Microsoft.Office.Interop.Word.TablesOfContents TablesOfContents { get; }
        global::Microsoft.Office.Interop.Word.TablesOfFigures TablesOfFigures { get; }
        global::Microsoft.Office.Core.MsoEncoding TextEncoding { get; set; }
        global::Microsoft.Office.Interop.Word.WdLineEndingType TextLineEnding { get; set; }
        bool TrackRevisions { get; set; }
        global::Microsoft.Office.Interop.Word.WdDocumentType Type { get; }
        bool UpdateStylesOnOpen { get; set; }
        bool UserControl { get; set; }
        global::Microsoft.Office.Interop.Word.Variables Variables { get; }
        bool VBASigned { get; }
        global::Microsoft.Office.Interop.Word.Versions Versions { get; }
        global::Microsoft.Office.Interop.Word.WebOptions WebOptions { get; }
        global::Microsoft.Office.Interop.Word.Windows Windows { get; }
        global::Microsoft.Office.Interop.Word.Words Words { get; }
        string WritePassword { set; }
        bool WriteReserved { get; }
        bool XMLHideNamespaces { get; set; }
        global::Microsoft.Office.Interop.Word.XMLNodes XMLNodes { get; }
        bool XMLSaveDataOnly { get; set; }
        string XMLSaveThroughXSLT { get; set; }
        global::Microsoft.Office.Interop.Word.XMLSchemaReferences XMLSchemaReferences { get; }
        global::Microsoft.Office.Interop.Word.XMLNodes XMLSchemaViolations { get; }
        bool XMLShowAdvancedErrors { get; set; }
        bool XMLUseXSLTWhenSaving { get; set; }
        void AcceptAllRevisions();
        void AcceptAllRevisionsShown();
        void Activate();
        void AddDocumentWorkspaceHeader(bool RichFormat, string Url, string Title, string Description, string ID);
        void AddToFavorites();
        void ApplyTheme(string Name);
        void AutoFormat();
        bool CanCheckin();
        void CheckConsistency();
        void CheckGrammar();
        void CheckNewSmartTags();
        void ClosePrintPreview();
        void Compare2000(string Name);
        void ConvertVietDoc(int CodePageOrigin);
        void CopyStylesFromTemplate(string Template);
        void DataForm();
        void DeleteAllComments();
        void DeleteAllCommentsShown();
        void DeleteAllInkAnnotations();
        void DetectLanguage();
        void EndReview();
        void FitToPages();
        void ForwardMailer();
        string get_ActiveWritingStyle(ref object LanguageID);
        object get_AttachedTemplate();
        object get_ClickAndTypeParagraphStyle();
        bool get_Compatibility(global::Microsoft.Office.Interop.Word.WdCompatibility p1);
        object GetCrossReferenceItems(ref object ReferenceType);
        global::Microsoft.Office.Interop.Word.LetterContent GetLetterContent();
        void MakeCompatibilityDefault();
        void ManualHyphenation();
        void Merge2000(string FileName);
        void Post();
        void PresentIt();
        void PrintPreview();
        void RecheckSmartTags();
        void RejectAllRevisions();
        void RejectAllRevisionsShown();
        void Reload();
        void ReloadAs(global::Microsoft.Office.Core.MsoEncoding p1);
        void RemoveDocumentWorkspaceHeader(string ID);
        void RemoveLockedStyles();
        void RemoveSmartTags();
        void RemoveTheme();
        void Repaginate();
        void Reply();
        void ReplyAll();
        void ResetFormFields();
        void Route();
        void RunAutoMacro(global::Microsoft.Office.Interop.Word.WdAutoMacros p1);
        void Save();
        void sblt(string s);
        void Select();
        void SendMail();
        void set_ActiveWritingStyle(ref object LanguageID, string prop);
        void set_AttachedTemplate(ref object prop);
        void set_ClickAndTypeParagraphStyle(ref object prop);
        void set_Compatibility(global::Microsoft.Office.Interop.Word.WdCompatibility p1, bool prop);
        void SetDefaultTableStyle(ref object Style, bool SetInTemplate);
        void SetLetterContent(ref object LetterContent);
        void ToggleFormsDesign();
        void UndoClear();
        void UpdateStyles();
        void UpdateSummaryProperties();
        void ViewCode();
        void ViewPropertyBrowser();
        void WebPagePreview();
    }
}
