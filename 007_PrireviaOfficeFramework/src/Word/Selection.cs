namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Interface wrapper for Selection interface
    /// </summary>
    public interface Selection
    {
        /// <summary>
        /// Selection is the visible selection of a Word window, so every move or edit through this
        /// interface also changes what the user sees; work on a Range to leave the selection alone.
        /// </summary>
        object UnderlyingCOMObject { get; }

        bool Active { get; }

        Application Application { get; }

        void BoldRun();

        int BookmarkID { get; }

        Bookmarks Bookmarks { get; }

        Borders Borders { get; set; }

        float Calculate();

        Cells Cells { get; }

        Characters Characters { get; }

        ShapeRange ChildShapeRange { get; }

        void ClearFormatting();

        void Collapse(ref object Direction);

        bool ColumnSelectMode { get; set; }

        Columns Columns { get; }

        Comments Comments { get; }

        Table ConvertToTable(ref object Separator, ref object NumRows, ref object NumColumns, ref object InitialColumnWidth, ref object Format, ref object ApplyBorders, ref object ApplyShading, ref object ApplyFont, ref object ApplyColor, ref object ApplyHeadingRows, ref object ApplyLastRow, ref object ApplyFirstColumn, ref object ApplyLastColumn, ref object AutoFit, ref object AutoFitBehavior, ref object DefaultTableBehavior);

        /// <summary>
        /// This is ConvertToTable without AutoFitBehavior and DefaultTableBehavior.
        /// </summary>
        Table ConvertToTableOld(ref object Separator, ref object NumRows, ref object NumColumns, ref object InitialColumnWidth, ref object Format, ref object ApplyBorders, ref object ApplyShading, ref object ApplyFont, ref object ApplyColor, ref object ApplyHeadingRows, ref object ApplyLastRow, ref object ApplyFirstColumn, ref object ApplyLastColumn, ref object AutoFit);

        void Copy();

        void CopyAsPicture();

        void CopyFormat();

        AutoTextEntry CreateAutoTextEntry(string Name, string StyleName);

        void CreateTextbox();

        int Creator { get; }

        void Cut();

        int Delete(ref object Unit, ref object Count);

        void DetectLanguage();

        Document Document { get; }

        Editors Editors { get; }

        int End { get; set; }

        int EndKey(ref object Unit, ref object Extend);

        int EndOf(ref object Unit, ref object Extend);

        EndnoteOptions EndnoteOptions { get; }

        Endnotes Endnotes { get; }

        object EnhMetaFileBits { get; }

        void EscapeKey();

        int Expand(ref object Unit);

        void Extend(ref object Character);

        bool ExtendMode { get; set; }

        Fields Fields { get; }

        Find Find { get; }

        float FitTextWidth { get; set; }

        WdSelectionFlags Flags { get; set; }

        Font Font { get; set; }

        FootnoteOptions FootnoteOptions { get; }

        Footnotes Footnotes { get; }

        FormFields FormFields { get; }

        Range FormattedText { get; set; }

        Frames Frames { get; }

        Range GoTo(ref object What, ref object Which, ref object Count, ref object Name);

        Range GoToEditableRange(ref object EditorID);

        Range GoToNext(WdGoToItem What);

        Range GoToPrevious(WdGoToItem What);

        HTMLDivisions HTMLDivisions { get; }

        bool HasChildShapeRange { get; }

        HeaderFooter HeaderFooter { get; }

        int HomeKey(ref object Unit, ref object Extend);

        Hyperlinks Hyperlinks { get; }

        bool IPAtEndOfLine { get; }

        bool InRange(Range Range);

        bool InStory(Range Range);

        InlineShapes InlineShapes { get; }

        void InsertAfter(string Text);

        void InsertBefore(string Text);

        void InsertBreak(ref object Type);

        void InsertCaption(ref object Label, ref object Title, ref object TitleAutoText, ref object Position, ref object ExcludeLabel);

        /// <summary>
        /// This is InsertCaption without ExcludeLabel.
        /// </summary>
        void InsertCaptionXP(ref object Label, ref object Title, ref object TitleAutoText, ref object Position);

        void InsertCells(ref object ShiftCells);

        void InsertColumns();

        void InsertColumnsRight();

        /// <summary>
        /// ReferenceKind is a typed enum and must be given, while its ref object neighbours accept
        /// Type.Missing.
        /// </summary>
        void InsertCrossReference(ref object ReferenceType, WdReferenceKind ReferenceKind, ref object ReferenceItem, ref object InsertAsHyperlink, ref object IncludePosition, ref object SeparateNumbers, ref object SeparatorString);

        /// <summary>
        /// This is InsertCrossReference without SeparateNumbers and SeparatorString.
        /// </summary>
        void InsertCrossReference_2002(ref object ReferenceType, WdReferenceKind ReferenceKind, ref object ReferenceItem, ref object InsertAsHyperlink, ref object IncludePosition);

        void InsertDateTime(ref object DateTimeFormat, ref object InsertAsField, ref object InsertAsFullWidth, ref object DateLanguage, ref object CalendarType);

        /// <summary>
        /// This is InsertDateTime without DateLanguage and CalendarType.
        /// </summary>
        void InsertDateTimeOld(ref object DateTimeFormat, ref object InsertAsField, ref object InsertAsFullWidth);

        /// <summary>
        /// Range is passed as a ref of the wrapper type, not ref object, so Type.Missing cannot be
        /// used for it; supply a Range variable.
        /// </summary>
        void InsertFile(string FileName, ref Range Range, ref object ConfirmConversions, ref object Link, ref object Attachment);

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

        bool IsEndOfRowMark { get; }

        bool IsEqual(Range Range);

        void ItalicRun();

        bool LanguageDetected { get; set; }

        WdLanguageID LanguageID { get; set; }

        WdLanguageID LanguageIDFarEast { get; set; }

        WdLanguageID LanguageIDOther { get; set; }

        void LtrPara();

        void LtrRun();

        /// <summary>
        /// Word returns the number of units actually moved, which can be smaller than Count, or
        /// zero at the edge of the story.
        /// </summary>
        int Move(ref object Unit, ref object Count);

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

        Range Next(ref object Unit, ref object Count);

        Field NextField();

        Revision NextRevision(ref object Wrap);

        void NextSubdocument();

        int NoProofing { get; set; }

        WdTextOrientation Orientation { get; set; }

        PageSetup PageSetup { get; set; }

        ParagraphFormat ParagraphFormat { get; set; }

        Paragraphs Paragraphs { get; }

        object Parent { get; }

        void Paste();

        void PasteAndFormat(WdRecoveryType Type);

        void PasteAppendTable();

        void PasteAsNestedTable();

        /// <summary>
        /// All three arguments are plain bool and have no default, so every call must supply them.
        /// </summary>
        void PasteExcelTable(bool LinkedToExcel, bool WordFormatting, bool RTF);

        void PasteFormat();

        void PasteSpecial(ref object IconIndex, ref object Link, ref object Placement, ref object DisplayAsIcon, ref object DataType, ref object IconFileName, ref object IconLabel);

        Range Previous(ref object Unit, ref object Count);

        int PreviousBookmarkID { get; }

        Field PreviousField();

        Revision PreviousRevision(ref object Wrap);

        void PreviousSubdocument();

        Range Range { get; }

        Rows Rows { get; }

        void RtlPara();

        void RtlRun();

        Sections Sections { get; }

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

        Sentences Sentences { get; }

        /// <summary>
        /// Start and End are character positions in the current story, the same as the Start and
        /// End properties.
        /// </summary>
        void SetRange(int Start, int End);

        Shading Shading { get; }

        ShapeRange ShapeRange { get; }

        void Shrink();

        void ShrinkDiscontiguousSelection();

        SmartTags SmartTags { get; }

        /// <summary>
        /// All twenty-two arguments are ref object; each needs its own variable, and Type.Missing
        /// keeps Word's default for that setting.
        /// </summary>
        void Sort(ref object ExcludeHeader, ref object FieldNumber, ref object SortFieldType, ref object SortOrder, ref object FieldNumber2, ref object SortFieldType2, ref object SortOrder2, ref object FieldNumber3, ref object SortFieldType3, ref object SortOrder3, ref object SortColumn, ref object Separator, ref object CaseSensitive, ref object BidiSort, ref object IgnoreThe, ref object IgnoreKashida, ref object IgnoreDiacritics, ref object IgnoreHe, ref object LanguageID, ref object SubFieldNumber, ref object SubFieldNumber2, ref object SubFieldNumber3);

        /// <summary>
        /// This is Sort without the three SubFieldNumber arguments.
        /// </summary>
        void Sort2000(ref object ExcludeHeader, ref object FieldNumber, ref object SortFieldType, ref object SortOrder, ref object FieldNumber2, ref object SortFieldType2, ref object SortOrder2, ref object FieldNumber3, ref object SortFieldType3, ref object SortOrder3, ref object SortColumn, ref object Separator, ref object CaseSensitive, ref object BidiSort, ref object IgnoreThe, ref object IgnoreKashida, ref object IgnoreDiacritics, ref object IgnoreHe, ref object LanguageID);

        void SortAscending();

        void SortDescending();

        /// <summary>
        /// This is Sort2000 without BidiSort, IgnoreThe, IgnoreKashida, IgnoreDiacritics and
        /// IgnoreHe.
        /// </summary>
        void SortOld(ref object ExcludeHeader, ref object FieldNumber, ref object SortFieldType, ref object SortOrder, ref object FieldNumber2, ref object SortFieldType2, ref object SortOrder2, ref object FieldNumber3, ref object SortFieldType3, ref object SortOrder3, ref object SortColumn, ref object Separator, ref object CaseSensitive, ref object LanguageID);

        void SplitTable();

        int Start { get; set; }

        bool StartIsActive { get; set; }

        int StartOf(ref object Unit, ref object Extend);

        int StoryLength { get; }

        WdStoryType StoryType { get; }

        Tables Tables { get; }

        string Text { get; set; }

        void ToggleCharacterCode();

        Tables TopLevelTables { get; }

        WdSelectionType Type { get; }

        void TypeBackspace();

        void TypeParagraph();

        /// <summary>
        /// Whether the text replaces a non-empty selection depends on Options.ReplaceSelection.
        /// </summary>
        void TypeText(string Text);

        void WholeStory();

        Words Words { get; }

        XMLNodes XMLNodes { get; }

        XMLNode XMLParentNode { get; }

        /// <summary>
        /// The result's runtime type depends on the requested WdInformation value, so cast it to
        /// the type that matches each request.
        /// </summary>
        object get_Information(WdInformation Type);

        object get_Style();

        string get_XML(bool DataOnly);

        /// <summary>
        /// Style is exposed as an accessor pair; because set_Style takes ref object, the style name
        /// or Style object must be stored in a variable first.
        /// </summary>
        void set_Style(ref object prop);
    }
}
