namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// Interface wrapper for PivotTable interface
    /// </summary>
    public interface PivotTable
    {
        object UnderlyingCOMObject { get; }

        /// <summary>
        /// Field, Caption and Function are object typed, so a field can be passed by object or by
        /// name without a compile-time check.
        /// </summary>
        PivotField AddDataField(object Field, object Caption, object Function);

        /// <summary>
        /// Unlike PivotLayout.AddFields, this returns object and its last argument is AddToTable
        /// rather than AppendField.
        /// </summary>
        object AddFields(object RowFields, object ColumnFields, object PageFields, object AddToTable);

        Application Application { get; }

        /// <summary>
        /// ColumnFields takes an index, so it is a get_ method; the result is object and needs a
        /// cast.
        /// </summary>
        object get_ColumnFields(object Index);

        int CacheIndex { get; set; }

        CalculatedFields CalculatedFields();

        CalculatedMembers CalculatedMembers { get; }

        bool ColumnGrand { get; set; }

        Range ColumnRange { get; }

        string CreateCubeFile(string File, object Measures, object Levels, object Members, object Properties);

        XlCreator Creator { get; }

        CubeFields CubeFields { get; }

        Range DataBodyRange { get; }

        Range DataLabelRange { get; }

        PivotField DataPivotField { get; }

        object get_DataFields(object Index);

        bool DisplayEmptyColumn { get; set; }

        bool DisplayEmptyRow { get; set; }

        bool DisplayErrorString { get; set; }

        bool DisplayImmediateItems { get; set; }

        bool DisplayNullString { get; set; }

        object Dummy15(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30);

        bool EnableDataValueEditing { get; set; }

        bool EnableDrilldown { get; set; }

        bool EnableFieldDialog { get; set; }

        bool EnableFieldList { get; set; }

        bool EnableWizard { get; set; }

        string ErrorString { get; set; }

        void Format(XlPivotFormatType Format);

        double GetData(string Name);

        /// <summary>
        /// Takes one data field plus up to fourteen positional field and item pairs. Field3 is read
        /// together with Item3, so shifting one argument mismatches every later pair.
        /// </summary>
        Range GetPivotData(object DataField, object Field1, object Item1, object Field2, object Item2, object Field3, object Item3, object Field4, object Item4, object Field5, object Item5, object Field6, object Item6, object Field7, object Item7, object Field8, object Item8, object Field9, object Item9, object Field10, object Item10, object Field11, object Item11, object Field12, object Item12, object Field13, object Item13, object Field14, object Item14);

        string GrandTotalName { get; set; }

        bool HasAutoFormat { get; set; }

        string InnerDetail { get; set; }

        void ListFormulas();

        string MDX { get; }

        bool ManualUpdate { get; set; }

        bool MergeLabels { get; set; }

        string Name { get; set; }

        string NullString { get; set; }

        int PageFieldOrder { get; set; }

        string PageFieldStyle { get; set; }

        int PageFieldWrapCount { get; set; }

        Range PageRange { get; }

        Range PageRangeCells { get; }

        /// <summary>
        /// PivotCache is a method here but a property on PivotLayout; code moved between the two
        /// needs its parentheses adjusted.
        /// </summary>
        PivotCache PivotCache();

        object PivotFields(object Index);

        PivotFormulas PivotFormulas { get; }

        /// <summary>
        /// _PivotSelect further down is this same call without UseStandardName.
        /// </summary>
        void PivotSelect(string Name, XlPTSelectionMode Mode, object UseStandardName);

        string PivotSelection { get; set; }

        string PivotSelectionStandard { get; set; }

        /// <summary>
        /// All sixteen arguments are object typed and positional, so the compiler will not catch
        /// one given in the wrong slot.
        /// </summary>
        void PivotTableWizard(object SourceType, object SourceData, object TableDestination, object TableName, object RowGrand, object ColumnGrand, object SaveData, object HasAutoFormat, object AutoPage, object Reserved, object BackgroundQuery, object OptimizeCache, object PageFieldOrder, object PageFieldWrapCount, object ReadData, object Connection);

        bool PreserveFormatting { get; set; }

        bool PrintTitles { get; set; }

        System.DateTime RefreshDate { get; }

        string RefreshName { get; }

        /// <summary>
        /// Returns bool, unlike Update, which returns nothing.
        /// </summary>
        bool RefreshTable();

        bool RepeatItemsOnEachPrintedPage { get; set; }

        bool RowGrand { get; set; }

        Range RowRange { get; }

        bool SaveData { get; set; }

        XlPTSelectionMode SelectionMode { get; set; }

        bool ShowCellBackgroundFromOLAP { get; set; }

        bool ShowPageMultipleItemLabel { get; set; }

        object ShowPages(object PageField);

        bool SmallGrid { get; set; }

        object SourceData { get; set; }

        bool SubtotalHiddenPageItems { get; set; }

        Range TableRange1 { get; }

        Range TableRange2 { get; }

        string TableStyle { get; set; }

        string Tag { get; set; }

        bool TotalsAnnotation { get; set; }

        void Update();

        string VacatedStyle { get; set; }

        string Value { get; set; }

        /// <summary>
        /// Version is get-only.
        /// </summary>
        XlPivotTableVersionList Version { get; }

        bool ViewCalculatedMembers { get; set; }

        bool VisualTotals { get; set; }

        string _Default { get; set; }

        void _PivotSelect(string Name, XlPTSelectionMode Mode);

        object get_RowFields(object Index);

        object get_HiddenFields(object Index);

        object get_PageFields(object Index);

        object get_VisibleFields(object Index);
    }
}
