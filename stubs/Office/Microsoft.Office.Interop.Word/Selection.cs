// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Unlike the interop's Selection, this interface has no ComImport or Guid attribute.
    /// </summary>
    public interface Selection
    {
        bool Active { get; }
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int BookmarkID { get; }
        global::Microsoft.Office.Interop.Word.Bookmarks Bookmarks { get; }
        global::Microsoft.Office.Interop.Word.Borders Borders { get; set; }
        global::Microsoft.Office.Interop.Word.Cells Cells { get; }
        global::Microsoft.Office.Interop.Word.Characters Characters { get; }
        global::Microsoft.Office.Interop.Word.ShapeRange ChildShapeRange { get; }
        global::Microsoft.Office.Interop.Word.Columns Columns { get; }
        bool ColumnSelectMode { get; set; }
        global::Microsoft.Office.Interop.Word.Comments Comments { get; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.Document Document { get; }
        global::Microsoft.Office.Interop.Word.Editors Editors { get; }
        int End { get; set; }
        global::Microsoft.Office.Interop.Word.EndnoteOptions EndnoteOptions { get; }
        global::Microsoft.Office.Interop.Word.Endnotes Endnotes { get; }
        object EnhMetaFileBits { get; }
        bool ExtendMode { get; set; }
        global::Microsoft.Office.Interop.Word.Fields Fields { get; }
        global::Microsoft.Office.Interop.Word.Find Find { get; }
        float FitTextWidth { get; set; }
        global::Microsoft.Office.Interop.Word.WdSelectionFlags Flags { get; set; }
        global::Microsoft.Office.Interop.Word.Font Font { get; set; }
        global::Microsoft.Office.Interop.Word.FootnoteOptions FootnoteOptions { get; }
        global::Microsoft.Office.Interop.Word.Footnotes Footnotes { get; }
        global::Microsoft.Office.Interop.Word.Range FormattedText { get; set; }
        global::Microsoft.Office.Interop.Word.FormFields FormFields { get; }
        global::Microsoft.Office.Interop.Word.Frames Frames { get; }
        bool HasChildShapeRange { get; }
        global::Microsoft.Office.Interop.Word.HeaderFooter HeaderFooter { get; }
        global::Microsoft.Office.Interop.Word.HTMLDivisions HTMLDivisions { get; }
        global::Microsoft.Office.Interop.Word.Hyperlinks Hyperlinks { get; }
        global::Microsoft.Office.Interop.Word.InlineShapes InlineShapes { get; }
        bool IPAtEndOfLine { get; }
        bool IsEndOfRowMark { get; }
        bool LanguageDetected { get; set; }
        global::Microsoft.Office.Interop.Word.WdLanguageID LanguageID { get; set; }
        global::Microsoft.Office.Interop.Word.WdLanguageID LanguageIDFarEast { get; set; }
        global::Microsoft.Office.Interop.Word.WdLanguageID LanguageIDOther { get; set; }
        int NoProofing { get; set; }
        global::Microsoft.Office.Interop.Word.WdTextOrientation Orientation { get; set; }
        global::Microsoft.Office.Interop.Word.PageSetup PageSetup { get; set; }
        global::Microsoft.Office.Interop.Word.ParagraphFormat ParagraphFormat { get; set; }
        global::Microsoft.Office.Interop.Word.Paragraphs Paragraphs { get; }
        object Parent { get; }
        int PreviousBookmarkID { get; }
        global::Microsoft.Office.Interop.Word.Range Range { get; }
        global::Microsoft.Office.Interop.Word.Rows Rows { get; }
        global::Microsoft.Office.Interop.Word.Sections Sections { get; }
        global::Microsoft.Office.Interop.Word.Sentences Sentences { get; }
        global::Microsoft.Office.Interop.Word.Shading Shading { get; }
        global::Microsoft.Office.Interop.Word.ShapeRange ShapeRange { get; }
        global::Microsoft.Office.Interop.Word.SmartTags SmartTags { get; }
        int Start { get; set; }
        bool StartIsActive { get; set; }
        int StoryLength { get; }
        global::Microsoft.Office.Interop.Word.WdStoryType StoryType { get; }
        global::Microsoft.Office.Interop.Word.Tables Tables { get; }
        string Text { get; set; }
        global::Microsoft.Office.Interop.Word.Tables TopLevelTables { get; }
        global::Microsoft.Office.Interop.Word.WdSelectionType Type { get; }
        global::Microsoft.Office.Interop.Word.Words Words { get; }
        global::Microsoft.Office.Interop.Word.XMLNodes XMLNodes { get; }
        global::Microsoft.Office.Interop.Word.XMLNode XMLParentNode { get; }
        void BoldRun();
        float Calculate();
        void ClearFormatting();
        void Collapse(ref object Direction);
        global::Microsoft.Office.Interop.Word.Table ConvertToTable(ref object Separator, ref object NumRows, ref object NumColumns, ref object InitialColumnWidth, ref object Format, ref object ApplyBorders, ref object ApplyShading, ref object ApplyFont, ref object ApplyColor, ref object ApplyHeadingRows, ref object ApplyLastRow, ref object ApplyFirstColumn, ref object ApplyLastColumn, ref object AutoFit, ref object AutoFitBehavior, ref object DefaultTableBehavior);
        global::Microsoft.Office.Interop.Word.Table ConvertToTableOld(ref object Separator, ref object NumRows, ref object NumColumns, ref object InitialColumnWidth, ref object Format, ref object ApplyBorders, ref object ApplyShading, ref object ApplyFont, ref object ApplyColor, ref object ApplyHeadingRows, ref object ApplyLastRow, ref object ApplyFirstColumn, ref object ApplyLastColumn, ref object AutoFit);
        void Copy();
        void CopyAsPicture();
        void CopyFormat();
        global::Microsoft.Office.Interop.Word.AutoTextEntry CreateAutoTextEntry(string Name, string StyleName);
        void CreateTextbox();
        void Cut();
        int Delete(ref object Unit, ref object Count);
        void DetectLanguage();
        int EndKey(ref object Unit, ref object Extend);
        int EndOf(ref object Unit, ref object Extend);
        void EscapeKey();
        int Expand(ref object Unit);
        void Extend(ref object Character);
        object get_Information(global::Microsoft.Office.Interop.Word.WdInformation p1);
        object get_Style();
        string get_XML(bool DataOnly);
        global::Microsoft.Office.Interop.Word.Range GoTo(ref object What, ref object Which, ref object Count, ref object Name);
        global::Microsoft.Office.Interop.Word.Range GoToEditableRange(ref object EditorID);
        global::Microsoft.Office.Interop.Word.Range GoToNext(global::Microsoft.Office.Interop.Word.WdGoToItem p1);
        global::Microsoft.Office.Interop.Word.Range GoToPrevious(global::Microsoft.Office.Interop.Word.WdGoToItem p1);
        int HomeKey(ref object Unit, ref object Extend);
        bool InRange(global::Microsoft.Office.Interop.Word.Range p1);
        void InsertAfter(string Text);
        void InsertBefore(string Text);
        void InsertBreak(ref object Type);
        void InsertCaption(ref object Label, ref object Title, ref object TitleAutoText, ref object Position, ref object ExcludeLabel);
        void InsertCaptionXP(ref object Label, ref object Title, ref object TitleAutoText, ref object Position);
        void InsertCells(ref object ShiftCells);
        void InsertColumns();
        void InsertColumnsRight();
        void InsertCrossReference_2002(ref object ReferenceType, global::Microsoft.Office.Interop.Word.WdReferenceKind p2, ref object ReferenceItem, ref object InsertAsHyperlink, ref object IncludePosition);
        void InsertCrossReference(ref object ReferenceType, global::Microsoft.Office.Interop.Word.WdReferenceKind p2, ref object ReferenceItem, ref object InsertAsHyperlink, ref object IncludePosition, ref object SeparateNumbers, ref object SeparatorString);
        void InsertDateTime(ref object DateTimeFormat, ref object InsertAsField, ref object InsertAsFullWidth, ref object DateLanguage, ref object CalendarType);
        void InsertDateTimeOld(ref object DateTimeFormat, ref object InsertAsField, ref object InsertAsFullWidth);
        void InsertFile(string FileName, ref object p2, ref object ConfirmConversions, ref object Link, ref object Attachment);
        void InsertFormula(ref object Formula, ref object NumberFormat);
        void InsertParagraph();
        void InsertParagraphAfter();
        void InsertParagraphBefore();
        void InsertRows(ref object NumRows);
        void InsertRowsAbove(ref object NumRows);
        void InsertRowsBelow(ref object NumRows);
        void InsertStyleSeparator();
        void InsertSymbol(int CharacterNumber, ref object Font, ref object Unicode, ref object Bias);
        void InsertXML(string XML, ref object Transform);
        bool InStory(global::Microsoft.Office.Interop.Word.Range p1);
        bool IsEqual(global::Microsoft.Office.Interop.Word.Range p1);
        void ItalicRun();
        void LtrPara();
        void LtrRun();
        int Move(ref object Unit, ref object Count);
        /// <summary>
        /// The interop marks these ref parameters Optional and, being ComImport, lets C# omit ref.
        /// Here every argument needs a ref variable.
        /// </summary>
        int MoveDown(ref object Unit, ref object Count, ref object Extend);
        int MoveEnd(ref object Unit, ref object Count);
        int MoveEndUntil(ref object Cset, ref object Count);
        int MoveEndWhile(ref object Cset, ref object Count);
        int MoveLeft(ref object Unit, ref object Count, ref object Extend);
        int MoveRight(ref object Unit, ref object Count, ref object Extend);
        int MoveStart(ref object Unit, ref object Count);
        int MoveStartUntil(ref object Cset, ref object Count);
        int MoveStartWhile(ref object Cset, ref object Count);
        int MoveUntil(ref object Cset, ref object Count);
        int MoveUp(ref object Unit, ref object Count, ref object Extend);
        int MoveWhile(ref object Cset, ref object Count);
        global::Microsoft.Office.Interop.Word.Range Next(ref object Unit, ref object Count);
        global::Microsoft.Office.Interop.Word.Field NextField();
        global::Microsoft.Office.Interop.Word.Revision NextRevision(ref object Wrap);
        void NextSubdocument();
        void Paste();
        void PasteAndFormat(global::Microsoft.Office.Interop.Word.WdRecoveryType p1);
        void PasteAppendTable();
        void PasteAsNestedTable();
        void PasteExcelTable(bool LinkedToExcel, bool WordFormatting, bool RTF);
        void PasteFormat();
        void PasteSpecial(ref object IconIndex, ref object Link, ref object Placement, ref object DisplayAsIcon, ref object DataType, ref object IconFileName, ref object IconLabel);
        global::Microsoft.Office.Interop.Word.Range Previous(ref object Unit, ref object Count);
        global::Microsoft.Office.Interop.Word.Field PreviousField();
        global::Microsoft.Office.Interop.Word.Revision PreviousRevision(ref object Wrap);
        void PreviousSubdocument();
        void RtlPara();
        void RtlRun();
        void Select();
        void SelectCell();
        void SelectColumn();
        void SelectCurrentAlignment();
        void SelectCurrentColor();
        void SelectCurrentFont();
        void SelectCurrentIndent();
        void SelectCurrentSpacing();
        void SelectCurrentTabs();
        void SelectRow();
        void set_Style(ref object p1);
        void SetRange(int Start, int End);
        void Shrink();
        void ShrinkDiscontiguousSelection();
        void Sort(ref object ExcludeHeader, ref object FieldNumber, ref object SortFieldType, ref object SortOrder, ref object FieldNumber2, ref object SortFieldType2, ref object SortOrder2, ref object FieldNumber3, ref object SortFieldType3, ref object SortOrder3, ref object SortColumn, ref object Separator, ref object CaseSensitive, ref object BidiSort, ref object IgnoreThe, ref object IgnoreKashida, ref object IgnoreDiacritics, ref object IgnoreHe, ref object LanguageID, ref object SubFieldNumber, ref object SubFieldNumber2, ref object SubFieldNumber3);
        void Sort2000(ref object ExcludeHeader, ref object FieldNumber, ref object SortFieldType, ref object SortOrder, ref object FieldNumber2, ref object SortFieldType2, ref object SortOrder2, ref object FieldNumber3, ref object SortFieldType3, ref object SortOrder3, ref object SortColumn, ref object Separator, ref object CaseSensitive, ref object BidiSort, ref object IgnoreThe, ref object IgnoreKashida, ref object IgnoreDiacritics, ref object IgnoreHe, ref object LanguageID);
        void SortAscending();
        void SortDescending();
        void SortOld(ref object ExcludeHeader, ref object FieldNumber, ref object SortFieldType, ref object SortOrder, ref object FieldNumber2, ref object SortFieldType2, ref object SortOrder2, ref object FieldNumber3, ref object SortFieldType3, ref object SortOrder3, ref object SortColumn, ref object Separator, ref object CaseSensitive, ref object LanguageID);
        void SplitTable();
        int StartOf(ref object Unit, ref object Extend);
        void ToggleCharacterCode();
        void TypeBackspace();
        void TypeParagraph();
        void TypeText(string Text);
        void WholeStory();
    }
}
