// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike the interop library, this stub makes no parameter optional, so every call must pass
    /// each argument.
    /// </summary>
    public interface Range : global::System.Collections.IEnumerable
    {
        object AddIndent { get; set; }
        bool AllowEdit { get; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        global::Microsoft.Office.Interop.Excel.Areas Areas { get; }
        global::Microsoft.Office.Interop.Excel.Borders Borders { get; }
        global::Microsoft.Office.Interop.Excel.Range Cells { get; }
        int Column { get; }
        global::Microsoft.Office.Interop.Excel.Range Columns { get; }
        dynamic ColumnWidth { get; set; }
        global::Microsoft.Office.Interop.Excel.Comment Comment { get; }
        int Count { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.Range CurrentArray { get; }
        global::Microsoft.Office.Interop.Excel.Range CurrentRegion { get; }
        global::Microsoft.Office.Interop.Excel.Range Dependents { get; }
        global::Microsoft.Office.Interop.Excel.Range DirectDependents { get; }
        global::Microsoft.Office.Interop.Excel.Range DirectPrecedents { get; }
        global::Microsoft.Office.Interop.Excel.Range EntireColumn { get; }
        global::Microsoft.Office.Interop.Excel.Range EntireRow { get; }
        global::Microsoft.Office.Interop.Excel.Errors Errors { get; }
        global::Microsoft.Office.Interop.Excel.Font Font { get; }
        global::Microsoft.Office.Interop.Excel.FormatConditions FormatConditions { get; }
        object Formula { get; set; }
        object FormulaArray { get; set; }
        object FormulaHidden { get; set; }
        global::Microsoft.Office.Interop.Excel.XlFormulaLabel FormulaLabel { get; set; }
        object FormulaLocal { get; set; }
        object FormulaR1C1 { get; set; }
        object FormulaR1C1Local { get; set; }
        object HasArray { get; }
        object HasFormula { get; }
        object Height { get; }
        object Hidden { get; set; }
        object HorizontalAlignment { get; set; }
        global::Microsoft.Office.Interop.Excel.Hyperlinks Hyperlinks { get; }
        string ID { get; set; }
        object IndentLevel { get; set; }
        global::Microsoft.Office.Interop.Excel.Interior Interior { get; }
        object Left { get; }
        int ListHeaderRows { get; }
        global::Microsoft.Office.Interop.Excel.ListObject ListObject { get; }
        global::Microsoft.Office.Interop.Excel.XlLocationInTable LocationInTable { get; }
        object Locked { get; set; }
        global::Microsoft.Office.Interop.Excel.Range MergeArea { get; }
        object MergeCells { get; set; }
        object Name { get; set; }
        global::Microsoft.Office.Interop.Excel.Range Next { get; }
        object NumberFormat { get; set; }
        object NumberFormatLocal { get; set; }
        object Orientation { get; set; }
        object OutlineLevel { get; set; }
        int PageBreak { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Excel.Phonetic Phonetic { get; }
        global::Microsoft.Office.Interop.Excel.Phonetics Phonetics { get; }
        global::Microsoft.Office.Interop.Excel.PivotCell PivotCell { get; }
        global::Microsoft.Office.Interop.Excel.PivotField PivotField { get; }
        global::Microsoft.Office.Interop.Excel.PivotItem PivotItem { get; }
        global::Microsoft.Office.Interop.Excel.PivotTable PivotTable { get; }
        global::Microsoft.Office.Interop.Excel.Range Precedents { get; }
        object PrefixCharacter { get; }
        global::Microsoft.Office.Interop.Excel.Range Previous { get; }
        global::Microsoft.Office.Interop.Excel.QueryTable QueryTable { get; }
        int ReadingOrder { get; set; }
        int Row { get; }
        dynamic RowHeight { get; set; }
        global::Microsoft.Office.Interop.Excel.Range Rows { get; }
        object ShowDetail { get; set; }
        object ShrinkToFit { get; set; }
        global::Microsoft.Office.Interop.Excel.SmartTags SmartTags { get; }
        global::Microsoft.Office.Interop.Excel.SoundNote SoundNote { get; }
        object Style { get; set; }
        object Summary { get; }
        object Text { get; }
        object Top { get; }
        object UseStandardHeight { get; set; }
        object UseStandardWidth { get; set; }
        global::Microsoft.Office.Interop.Excel.Validation Validation { get; }
        object Value2 { get; set; }
        object VerticalAlignment { get; set; }
        object Width { get; }
        global::Microsoft.Office.Interop.Excel.Worksheet Worksheet { get; }
        object WrapText { get; set; }
        global::Microsoft.Office.Interop.Excel.XPath XPath { get; }
        object _PasteSpecial(global::Microsoft.Office.Interop.Excel.XlPasteType p1, global::Microsoft.Office.Interop.Excel.XlPasteSpecialOperation p2, object SkipBlanks, object Transpose);
        object _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate);
        object Activate();
        global::Microsoft.Office.Interop.Excel.Comment AddComment(object Text);
        object AdvancedFilter(global::Microsoft.Office.Interop.Excel.XlFilterAction p1, object CriteriaRange, object CopyToRange, object Unique);
        object ApplyNames(object Names, object IgnoreRelativeAbsolute, object UseRowColumnNames, object OmitColumn, object OmitRow, global::Microsoft.Office.Interop.Excel.XlApplyNamesOrder p6, object AppendLast);
        object ApplyOutlineStyles();
        string AutoComplete(string String);
        object AutoFill(global::Microsoft.Office.Interop.Excel.Range p1, global::Microsoft.Office.Interop.Excel.XlAutoFillType p2);
        object AutoFilter(object Field, object Criteria1, global::Microsoft.Office.Interop.Excel.XlAutoFilterOperator p3, object Criteria2, object VisibleDropDown);
        object AutoFit();
        object AutoFormat(global::Microsoft.Office.Interop.Excel.XlRangeAutoFormat p1, object Number, object Font, object Alignment, object Border, object Pattern, object Width);
        object AutoOutline();
        object BorderAround(object LineStyle, global::Microsoft.Office.Interop.Excel.XlBorderWeight p2, global::Microsoft.Office.Interop.Excel.XlColorIndex p3, object Color);
        object Calculate();
        object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
        object Clear();
        void ClearComments();
        object ClearContents();
        object ClearFormats();
        object ClearNotes();
        object ClearOutline();
        global::Microsoft.Office.Interop.Excel.Range ColumnDifferences(object Comparison);
        object Consolidate(object Sources, object Function, object TopRow, object LeftColumn, object CreateLinks);
        /// <summary>
        /// The interop library names this parameter Destination and makes it optional. Here it is
        /// called p1 and must be given.
        /// </summary>
        object Copy(object p1);
        int CopyFromRecordset(object Data, object MaxRows, object MaxColumns);
        object CopyPicture(global::Microsoft.Office.Interop.Excel.XlPictureAppearance p1, global::Microsoft.Office.Interop.Excel.XlCopyPictureFormat p2);
        object CreateNames(object Top, object Left, object Bottom, object Right);
        object CreatePublisher(object Edition, global::Microsoft.Office.Interop.Excel.XlPictureAppearance p2, object ContainsPICT, object ContainsBIFF, object ContainsRTF, object ContainsVALU);
        object Cut(object Destination);
        object DataSeries(object Rowcol, global::Microsoft.Office.Interop.Excel.XlDataSeriesType p2, global::Microsoft.Office.Interop.Excel.XlDataSeriesDate p3, object Step, object Stop, object Trend);
        object Delete(object Shift);
        object DialogBox();
        void Dirty();
        object EditionOptions(global::Microsoft.Office.Interop.Excel.XlEditionType p1, global::Microsoft.Office.Interop.Excel.XlEditionOptionsOption p2, object Name, object Reference, global::Microsoft.Office.Interop.Excel.XlPictureAppearance p5, global::Microsoft.Office.Interop.Excel.XlPictureAppearance p6, object Format);
        object FillDown();
        object FillLeft();
        object FillRight();
        object FillUp();
        /// <summary>
        /// The interop library names p6 SearchDirection and lets every argument after What be
        /// omitted. Here all nine must be passed, so calls that omit arguments or use that name
        /// don't compile.
        /// </summary>
        global::Microsoft.Office.Interop.Excel.Range Find(object What, object After, object LookIn, object LookAt, object SearchOrder, global::Microsoft.Office.Interop.Excel.XlSearchDirection p6, object MatchCase, object MatchByte, object SearchFormat);
        global::Microsoft.Office.Interop.Excel.Range FindNext(object After);
        global::Microsoft.Office.Interop.Excel.Range FindPrevious(object After);
        object FunctionWizard();
        string get_Address(object RowAbsolute, object ColumnAbsolute, global::Microsoft.Office.Interop.Excel.XlReferenceStyle p3, object External, object RelativeTo);
        string get_AddressLocal(object RowAbsolute, object ColumnAbsolute, global::Microsoft.Office.Interop.Excel.XlReferenceStyle p3, object External, object RelativeTo);
        global::Microsoft.Office.Interop.Excel.Characters get_Characters(object Start, object Length);
        global::Microsoft.Office.Interop.Excel.Range get_End(global::Microsoft.Office.Interop.Excel.XlDirection p1);
        global::Microsoft.Office.Interop.Excel.Range get_Offset(object RowOffset, object ColumnOffset);
        global::Microsoft.Office.Interop.Excel.Range get_Range(object Cell1, object Cell2);
        global::Microsoft.Office.Interop.Excel.Range get_Resize(object RowSize, object ColumnSize);
        object get_Value(object RangeValueDataType);
        bool GoalSeek(object Goal, global::Microsoft.Office.Interop.Excel.Range p2);
        object Group(object Start, object End, object By, object Periods);
        object Insert(object Shift, object CopyOrigin);
        void InsertIndent(int InsertAmount);
        object Justify();
        object ListNames();
        void Merge(object Across);
        object NavigateArrow(object TowardPrecedent, object ArrowNumber, object LinkNumber);
        string NoteText(object Text, object Start, object Length);
        object Parse(object ParseLine, object Destination);
        object PasteSpecial(global::Microsoft.Office.Interop.Excel.XlPasteType p1, global::Microsoft.Office.Interop.Excel.XlPasteSpecialOperation p2, object SkipBlanks, object Transpose);
        object PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName);
        object PrintPreview(object EnableChanges);
        object RemoveSubtotal();
        bool Replace(object What, object Replacement, object LookAt, object SearchOrder, object MatchCase, object MatchByte, object SearchFormat, object ReplaceFormat);
        global::Microsoft.Office.Interop.Excel.Range RowDifferences(object Comparison);
        object Run(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30);
        object Select();
        void set_Value(object RangeValueDataType, object _p2);
        void SetPhonetic();
        object Show();
        object ShowDependents(object Remove);
        object ShowErrors();
        object ShowPrecedents(object Remove);
        /// <summary>
        /// In the interop library these parameters are optional, and p2, p5 and p7 are named Order1
        /// to Order3, p8 Header, p11 Orientation, p12 SortMethod, and p13 to p15 DataOption1 to
        /// DataOption3. Here they can only be passed by position.
        /// </summary>
        object Sort(object Key1, global::Microsoft.Office.Interop.Excel.XlSortOrder p2, object Key2, object Type, global::Microsoft.Office.Interop.Excel.XlSortOrder p5, object Key3, global::Microsoft.Office.Interop.Excel.XlSortOrder p7, global::Microsoft.Office.Interop.Excel.XlYesNoGuess p8, object OrderCustom, object MatchCase, global::Microsoft.Office.Interop.Excel.XlSortOrientation p11, global::Microsoft.Office.Interop.Excel.XlSortMethod p12, global::Microsoft.Office.Interop.Excel.XlSortDataOption p13, global::Microsoft.Office.Interop.Excel.XlSortDataOption p14, global::Microsoft.Office.Interop.Excel.XlSortDataOption p15);
        object SortSpecial(global::Microsoft.Office.Interop.Excel.XlSortMethod p1, object Key1, global::Microsoft.Office.Interop.Excel.XlSortOrder p3, object Type, object Key2, global::Microsoft.Office.Interop.Excel.XlSortOrder p6, object Key3, global::Microsoft.Office.Interop.Excel.XlSortOrder p8, global::Microsoft.Office.Interop.Excel.XlYesNoGuess p9, object OrderCustom, object MatchCase, global::Microsoft.Office.Interop.Excel.XlSortOrientation p12, global::Microsoft.Office.Interop.Excel.XlSortDataOption p13, global::Microsoft.Office.Interop.Excel.XlSortDataOption p14, global::Microsoft.Office.Interop.Excel.XlSortDataOption p15);
        void Speak(object SpeakDirection, object SpeakFormulas);
        global::Microsoft.Office.Interop.Excel.Range SpecialCells(global::Microsoft.Office.Interop.Excel.XlCellType p1, object Value);
        object SubscribeTo(string Edition, global::Microsoft.Office.Interop.Excel.XlSubscribeToFormat p2);
        object Subtotal(int GroupBy, global::Microsoft.Office.Interop.Excel.XlConsolidationFunction p2, object TotalList, object Replace, object PageBreaks, global::Microsoft.Office.Interop.Excel.XlSummaryRow p6);
        object Table(object RowInput, object ColumnInput);
        object TextToColumns(object Destination, global::Microsoft.Office.Interop.Excel.XlTextParsingType p2, global::Microsoft.Office.Interop.Excel.XlTextQualifier p3, object ConsecutiveDelimiter, object Tab, object Semicolon, object Comma, object Space, object Other, object OtherChar, object FieldInfo, object DecimalSeparator, object ThousandsSeparator, object TrailingMinusNumbers);
        object Ungroup();
        void UnMerge();
        dynamic this[object RowIndex, object ColumnIndex] { get; set; }
    }
}
