// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Unlike the interop's Range, this interface has no ComImport or Guid attribute, so nothing in
    /// this declaration ties it to Word's COM object.
    /// </summary>
    public interface Range
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Bold { get; set; }
        int BoldBi { get; set; }
        int BookmarkID { get; }
        global::Microsoft.Office.Interop.Word.Bookmarks Bookmarks { get; }
        global::Microsoft.Office.Interop.Word.Borders Borders { get; set; }
        int CanEdit { get; }
        int CanPaste { get; }
        global::Microsoft.Office.Interop.Word.WdCharacterCase Case { get; set; }
        global::Microsoft.Office.Interop.Word.Cells Cells { get; }
        global::Microsoft.Office.Interop.Word.Characters Characters { get; }
        global::Microsoft.Office.Interop.Word.WdCharacterWidth CharacterWidth { get; set; }
        global::Microsoft.Office.Interop.Word.Columns Columns { get; }
        bool CombineCharacters { get; set; }
        global::Microsoft.Office.Interop.Word.Comments Comments { get; }
        int Creator { get; }
        bool DisableCharacterSpaceGrid { get; set; }
        global::Microsoft.Office.Interop.Word.Document Document { get; }
        global::Microsoft.Office.Interop.Word.Range Duplicate { get; }
        global::Microsoft.Office.Interop.Word.Editors Editors { get; }
        global::Microsoft.Office.Interop.Word.WdEmphasisMark EmphasisMark { get; set; }
        int End { get; set; }
        global::Microsoft.Office.Interop.Word.EndnoteOptions EndnoteOptions { get; }
        global::Microsoft.Office.Interop.Word.Endnotes Endnotes { get; }
        object EnhMetaFileBits { get; }
        global::Microsoft.Office.Interop.Word.Fields Fields { get; }
        global::Microsoft.Office.Interop.Word.Find Find { get; }
        float FitTextWidth { get; set; }
        global::Microsoft.Office.Interop.Word.Font Font { get; set; }
        global::Microsoft.Office.Interop.Word.FootnoteOptions FootnoteOptions { get; }
        global::Microsoft.Office.Interop.Word.Footnotes Footnotes { get; }
        global::Microsoft.Office.Interop.Word.Range FormattedText { get; set; }
        global::Microsoft.Office.Interop.Word.FormFields FormFields { get; }
        global::Microsoft.Office.Interop.Word.Frames Frames { get; }
        bool GrammarChecked { get; set; }
        global::Microsoft.Office.Interop.Word.ProofreadingErrors GrammaticalErrors { get; }
        global::Microsoft.Office.Interop.Word.WdColorIndex HighlightColorIndex { get; set; }
        global::Microsoft.Office.Interop.Word.WdHorizontalInVerticalType HorizontalInVertical { get; set; }
        global::Microsoft.Office.Interop.Word.HTMLDivisions HTMLDivisions { get; }
        global::Microsoft.Office.Interop.Word.Hyperlinks Hyperlinks { get; }
        string ID { get; set; }
        global::Microsoft.Office.Interop.Word.InlineShapes InlineShapes { get; }
        bool IsEndOfRowMark { get; }
        int Italic { get; set; }
        int ItalicBi { get; set; }
        global::Microsoft.Office.Interop.Word.WdKana Kana { get; set; }
        bool LanguageDetected { get; set; }
        global::Microsoft.Office.Interop.Word.WdLanguageID LanguageID { get; set; }
        global::Microsoft.Office.Interop.Word.WdLanguageID LanguageIDFarEast { get; set; }
        global::Microsoft.Office.Interop.Word.WdLanguageID LanguageIDOther { get; set; }
        global::Microsoft.Office.Interop.Word.ListFormat ListFormat { get; }
        global::Microsoft.Office.Interop.Word.ListParagraphs ListParagraphs { get; }
        global::Microsoft.Office.Interop.Word.Range NextStoryRange { get; }
        int NoProofing { get; set; }
        global::Microsoft.Office.Interop.Word.WdTextOrientation Orientation { get; set; }
        global::Microsoft.Office.Interop.Word.PageSetup PageSetup { get; set; }
        global::Microsoft.Office.Interop.Word.ParagraphFormat ParagraphFormat { get; set; }
        global::Microsoft.Office.Interop.Word.Paragraphs Paragraphs { get; }
        object Parent { get; }
        int PreviousBookmarkID { get; }
        global::Microsoft.Office.Interop.Word.ReadabilityStatistics ReadabilityStatistics { get; }
        global::Microsoft.Office.Interop.Word.Revisions Revisions { get; }
        global::Microsoft.Office.Interop.Word.Rows Rows { get; }
        global::Microsoft.Office.Core.Scripts Scripts { get; }
        global::Microsoft.Office.Interop.Word.Sections Sections { get; }
        global::Microsoft.Office.Interop.Word.Sentences Sentences { get; }
        global::Microsoft.Office.Interop.Word.Shading Shading { get; }
        global::Microsoft.Office.Interop.Word.ShapeRange ShapeRange { get; }
        bool ShowAll { get; set; }
        global::Microsoft.Office.Interop.Word.SmartTags SmartTags { get; }
        bool SpellingChecked { get; set; }
        global::Microsoft.Office.Interop.Word.ProofreadingErrors SpellingErrors { get; }
        int Start { get; set; }
        int StoryLength { get; }
        global::Microsoft.Office.Interop.Word.WdStoryType StoryType { get; }
        global::Microsoft.Office.Interop.Word.Subdocuments Subdocuments { get; }
        global::Microsoft.Office.Interop.Word.SynonymInfo SynonymInfo { get; }
        global::Microsoft.Office.Interop.Word.Tables Tables { get; }
        string Text { get; set; }
        global::Microsoft.Office.Interop.Word.TextRetrievalMode TextRetrievalMode { get; set; }
        global::Microsoft.Office.Interop.Word.Tables TopLevelTables { get; }
        global::Microsoft.Office.Interop.Word.WdTwoLinesInOneType TwoLinesInOne { get; set; }
        global::Microsoft.Office.Interop.Word.WdUnderline Underline { get; set; }
        global::Microsoft.Office.Interop.Word.Words Words { get; }
        global::Microsoft.Office.Interop.Word.XMLNodes XMLNodes { get; }
        global::Microsoft.Office.Interop.Word.XMLNode XMLParentNode { get; }
        void AutoFormat();
        float Calculate();
        void CheckGrammar();
        /// <summary>
        /// The interop marks these ref parameters Optional, so callers may leave them out; this
        /// stub has no such marking, so every argument must be passed.
        /// </summary>
        void CheckSpelling(ref object CustomDictionary, ref object IgnoreUppercase, ref object AlwaysSuggest, ref object CustomDictionary2, ref object CustomDictionary3, ref object CustomDictionary4, ref object CustomDictionary5, ref object CustomDictionary6, ref object CustomDictionary7, ref object CustomDictionary8, ref object CustomDictionary9, ref object CustomDictionary10);
        void CheckSynonyms();
        /// <summary>
        /// Calls here need the ref keyword and a variable. C# drops that need only for ComImport
        /// interfaces such as the interop's.
        /// </summary>
        void Collapse(ref object Direction);
        int ComputeStatistics(global::Microsoft.Office.Interop.Word.WdStatistic p1);
        void ConvertHangulAndHanja(ref object ConversionsMode, ref object FastConversion, ref object CheckHangulEnding, ref object EnableRecentOrdering, ref object CustomDictionary);
        global::Microsoft.Office.Interop.Word.Table ConvertToTable(ref object Separator, ref object NumRows, ref object NumColumns, ref object InitialColumnWidth, ref object Format, ref object ApplyBorders, ref object ApplyShading, ref object ApplyFont, ref object ApplyColor, ref object ApplyHeadingRows, ref object ApplyLastRow, ref object ApplyFirstColumn, ref object ApplyLastColumn, ref object AutoFit, ref object AutoFitBehavior, ref object DefaultTableBehavior);
        global::Microsoft.Office.Interop.Word.Table ConvertToTableOld(ref object Separator, ref object NumRows, ref object NumColumns, ref object InitialColumnWidth, ref object Format, ref object ApplyBorders, ref object ApplyShading, ref object ApplyFont, ref object ApplyColor, ref object ApplyHeadingRows, ref object ApplyLastRow, ref object ApplyFirstColumn, ref object ApplyLastColumn, ref object AutoFit);
        void Copy();
        void CopyAsPicture();
        void CreatePublisher(ref object Edition, ref object ContainsPICT, ref object ContainsRTF, ref object ContainsText);
        void Cut();
        int Delete(ref object Unit, ref object Count);
        void DetectLanguage();
        int EndOf(ref object Unit, ref object Extend);
        int Expand(ref object Unit);
        object get_Information(global::Microsoft.Office.Interop.Word.WdInformation p1);
        global::Microsoft.Office.Interop.Word.Style get_Style();
        string get_XML(bool DataOnly);
        global::Microsoft.Office.Interop.Word.SpellingSuggestions GetSpellingSuggestions(ref object CustomDictionary, ref object IgnoreUppercase, ref object MainDictionary, ref object SuggestionMode, ref object CustomDictionary2, ref object CustomDictionary3, ref object CustomDictionary4, ref object CustomDictionary5, ref object CustomDictionary6, ref object CustomDictionary7, ref object CustomDictionary8, ref object CustomDictionary9, ref object CustomDictionary10);
        global::Microsoft.Office.Interop.Word.Range GoTo(ref object What, ref object Which, ref object Count, ref object Name);
        global::Microsoft.Office.Interop.Word.Range GoToEditableRange(ref object EditorID);
        global::Microsoft.Office.Interop.Word.Range GoToNext(global::Microsoft.Office.Interop.Word.WdGoToItem p1);
        global::Microsoft.Office.Interop.Word.Range GoToPrevious(global::Microsoft.Office.Interop.Word.WdGoToItem p1);
        bool InRange(global::Microsoft.Office.Interop.Word.Range p1);
        void InsertAfter(string Text);
        void InsertAutoText();
        void InsertBefore(string Text);
        void InsertBreak(ref object Type);
        void InsertCaption(ref object Label, ref object Title, ref object TitleAutoText, ref object Position, ref object ExcludeLabel);
        void InsertCaptionXP(ref object Label, ref object Title, ref object TitleAutoText, ref object Position);
        void InsertCrossReference_2002(ref object ReferenceType, global::Microsoft.Office.Interop.Word.WdReferenceKind p2, ref object ReferenceItem, ref object InsertAsHyperlink, ref object IncludePosition);
        void InsertCrossReference(ref object ReferenceType, global::Microsoft.Office.Interop.Word.WdReferenceKind p2, ref object ReferenceItem, ref object InsertAsHyperlink, ref object IncludePosition, ref object SeparateNumbers, ref object SeparatorString);
        void InsertDatabase(ref object Format, ref object Style, ref object LinkToSource, ref object Connection, ref object SQLStatement, ref object SQLStatement1, ref object PasswordDocument, ref object PasswordTemplate, ref object WritePasswordDocument, ref object WritePasswordTemplate, ref object DataSource, ref object From, ref object To, ref object IncludeFields);
        void InsertDateTime(ref object DateTimeFormat, ref object InsertAsField, ref object InsertAsFullWidth, ref object DateLanguage, ref object CalendarType);
        void InsertDateTimeOld(ref object DateTimeFormat, ref object InsertAsField, ref object InsertAsFullWidth);
        void InsertFile(string FileName, ref object p2, ref object ConfirmConversions, ref object Link, ref object Attachment);
        void InsertParagraph();
        void InsertParagraphAfter();
        void InsertParagraphBefore();
        void InsertSymbol(int CharacterNumber, ref object Font, ref object Unicode, ref object Bias);
        void InsertXML(string XML, ref object Transform);
        bool InStory(global::Microsoft.Office.Interop.Word.Range p1);
        bool IsEqual(global::Microsoft.Office.Interop.Word.Range p1);
        void LookupNameProperties();
        void ModifyEnclosure(ref object Style, ref object Symbol, ref object EnclosedText);
        int Move(ref object Unit, ref object Count);
        int MoveEnd(ref object Unit, ref object Count);
        int MoveEndUntil(ref object Cset, ref object Count);
        int MoveEndWhile(ref object Cset, ref object Count);
        int MoveStart(ref object Unit, ref object Count);
        int MoveStartUntil(ref object Cset, ref object Count);
        int MoveStartWhile(ref object Cset, ref object Count);
        int MoveUntil(ref object Cset, ref object Count);
        int MoveWhile(ref object Cset, ref object Count);
        global::Microsoft.Office.Interop.Word.Range Next(ref object Unit, ref object Count);
        void NextSubdocument();
        void Paste();
        void PasteAndFormat(global::Microsoft.Office.Interop.Word.WdRecoveryType p1);
        void PasteAppendTable();
        void PasteAsNestedTable();
        void PasteExcelTable(bool LinkedToExcel, bool WordFormatting, bool RTF);
        void PasteSpecial(ref object IconIndex, ref object Link, ref object Placement, ref object DisplayAsIcon, ref object DataType, ref object IconFileName, ref object IconLabel);
        void PhoneticGuide(string Text, global::Microsoft.Office.Interop.Word.WdPhoneticGuideAlignmentType p2, int Raise, int FontSize, string FontName);
        global::Microsoft.Office.Interop.Word.Range Previous(ref object Unit, ref object Count);
        void PreviousSubdocument();
        void Relocate(int Direction);
        void Select();
        void set_Style(ref object p1);
        void SetRange(int Start, int End);
        void Sort(ref object ExcludeHeader, ref object FieldNumber, ref object SortFieldType, ref object SortOrder, ref object FieldNumber2, ref object SortFieldType2, ref object SortOrder2, ref object FieldNumber3, ref object SortFieldType3, ref object SortOrder3, ref object SortColumn, ref object Separator, ref object CaseSensitive, ref object BidiSort, ref object IgnoreThe, ref object IgnoreKashida, ref object IgnoreDiacritics, ref object IgnoreHe, ref object LanguageID);
        void SortAscending();
        void SortDescending();
        void SortOld(ref object ExcludeHeader, ref object FieldNumber, ref object SortFieldType, ref object SortOrder, ref object FieldNumber2, ref object SortFieldType2, ref object SortOrder2, ref object FieldNumber3, ref object SortFieldType3, ref object SortOrder3, ref object SortColumn, ref object Separator, ref object CaseSensitive, ref object LanguageID);
        int StartOf(ref object Unit, ref object Extend);
        void SubscribeTo(string Edition, ref object Format);
        void TCSCConverter(global::Microsoft.Office.Interop.Word.WdTCSCConverterDirection p1, bool CommonTerms, bool UseVariants);
        void WholeStory();
    }
}
