// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike the interop assembly's PivotTable, this interface has no ComImport or Guid attribute,
    /// so it only mirrors member signatures and is not bound to Excel's COM type.
    /// </summary>
    public interface PivotTable
    {
        string _Default { get; set; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        int CacheIndex { get; set; }
        global::Microsoft.Office.Interop.Excel.CalculatedMembers CalculatedMembers { get; }
        bool ColumnGrand { get; set; }
        global::Microsoft.Office.Interop.Excel.Range ColumnRange { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.CubeFields CubeFields { get; }
        global::Microsoft.Office.Interop.Excel.Range DataBodyRange { get; }
        global::Microsoft.Office.Interop.Excel.Range DataLabelRange { get; }
        global::Microsoft.Office.Interop.Excel.PivotField DataPivotField { get; }
        bool DisplayEmptyColumn { get; set; }
        bool DisplayEmptyRow { get; set; }
        bool DisplayErrorString { get; set; }
        bool DisplayImmediateItems { get; set; }
        bool DisplayNullString { get; set; }
        bool EnableDataValueEditing { get; set; }
        bool EnableDrilldown { get; set; }
        bool EnableFieldDialog { get; set; }
        bool EnableFieldList { get; set; }
        bool EnableWizard { get; set; }
        string ErrorString { get; set; }
        string GrandTotalName { get; set; }
        bool HasAutoFormat { get; set; }
        string InnerDetail { get; set; }
        bool ManualUpdate { get; set; }
        string MDX { get; }
        bool MergeLabels { get; set; }
        string Name { get; set; }
        string NullString { get; set; }
        int PageFieldOrder { get; set; }
        string PageFieldStyle { get; set; }
        int PageFieldWrapCount { get; set; }
        global::Microsoft.Office.Interop.Excel.Range PageRange { get; }
        global::Microsoft.Office.Interop.Excel.Range PageRangeCells { get; }
        global::Microsoft.Office.Interop.Excel.PivotFormulas PivotFormulas { get; }
        string PivotSelection { get; set; }
        string PivotSelectionStandard { get; set; }
        bool PreserveFormatting { get; set; }
        bool PrintTitles { get; set; }
        global::System.DateTime RefreshDate { get; }
        string RefreshName { get; }
        bool RepeatItemsOnEachPrintedPage { get; set; }
        bool RowGrand { get; set; }
        global::Microsoft.Office.Interop.Excel.Range RowRange { get; }
        bool SaveData { get; set; }
        global::Microsoft.Office.Interop.Excel.XlPTSelectionMode SelectionMode { get; set; }
        bool ShowCellBackgroundFromOLAP { get; set; }
        bool ShowPageMultipleItemLabel { get; set; }
        bool SmallGrid { get; set; }
        object SourceData { get; set; }
        bool SubtotalHiddenPageItems { get; set; }
        global::Microsoft.Office.Interop.Excel.Range TableRange1 { get; }
        global::Microsoft.Office.Interop.Excel.Range TableRange2 { get; }
        string TableStyle { get; set; }
        string Tag { get; set; }
        bool TotalsAnnotation { get; set; }
        string VacatedStyle { get; set; }
        string Value { get; set; }
        global::Microsoft.Office.Interop.Excel.XlPivotTableVersionList Version { get; }
        bool ViewCalculatedMembers { get; set; }
        bool VisualTotals { get; set; }
        void _PivotSelect(string Name, global::Microsoft.Office.Interop.Excel.XlPTSelectionMode p2);
        global::Microsoft.Office.Interop.Excel.PivotField AddDataField(object Field, object Caption, object Function);
        object AddFields(object RowFields, object ColumnFields, object PageFields, object AddToTable);
        global::Microsoft.Office.Interop.Excel.CalculatedFields CalculatedFields();
        string CreateCubeFile(string File, object Measures, object Levels, object Members, object Properties);
        object Dummy15(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10, object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20, object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30);
        void Format(global::Microsoft.Office.Interop.Excel.XlPivotFormatType p1);
        object get_DataFields(object Index);
        object get_HiddenFields(object Index);
        object get_PageFields(object Index);
        object get_RowFields(object Index);
        object get_VisibleFields(object Index);
        double GetData(string Name);
        global::Microsoft.Office.Interop.Excel.Range GetPivotData(object DataField, object Field1, object Item1, object Field2, object Item2, object Field3, object Item3, object Field4, object Item4, object Field5, object Item5, object Field6, object Item6, object Field7, object Item7, object Field8, object Item8, object Field9, object Item9, object Field10, object Item10, object Field11, object Item11, object Field12, object Item12, object Field13, object Item13, object Field14, object Item14);
        void ListFormulas();
        global::Microsoft.Office.Interop.Excel.PivotCache PivotCache();
        object PivotFields(object Index);
        void PivotSelect(string Name, global::Microsoft.Office.Interop.Excel.XlPTSelectionMode p2, object UseStandardName);
        void PivotTableWizard(object SourceType, object SourceData, object TableDestination, object TableName, object RowGrand, object ColumnGrand, object SaveData, object HasAutoFormat, object AutoPage, object Reserved, object BackgroundQuery, object OptimizeCache, object PageFieldOrder, object PageFieldWrapCount, object ReadData, object Connection);
        bool RefreshTable();
        object ShowPages(object PageField);
        void Update();
        object get_ColumnFields(object Index);
    }
}
