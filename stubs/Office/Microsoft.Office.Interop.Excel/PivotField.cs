// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike the interop assembly's PivotField, this interface has no ComImport or Guid attribute,
    /// so it only mirrors member signatures and is not bound to Excel's COM type.
    /// </summary>
    public interface PivotField
    {
        string _Default { get; set; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        int AutoShowCount { get; }
        string AutoShowField { get; }
        int AutoShowRange { get; }
        int AutoShowType { get; }
        string AutoSortField { get; }
        int AutoSortOrder { get; }
        object BaseField { get; set; }
        object BaseItem { get; set; }
        global::Microsoft.Office.Interop.Excel.XlPivotFieldCalculation Calculation { get; set; }
        string Caption { get; set; }
        global::Microsoft.Office.Interop.Excel.PivotField ChildField { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.CubeField CubeField { get; }
        object CurrentPage { get; set; }
        object CurrentPageList { get; set; }
        string CurrentPageName { get; set; }
        bool DatabaseSort { get; set; }
        global::Microsoft.Office.Interop.Excel.Range DataRange { get; }
        global::Microsoft.Office.Interop.Excel.XlPivotFieldDataType DataType { get; }
        bool DragToColumn { get; set; }
        bool DragToData { get; set; }
        bool DragToHide { get; set; }
        bool DragToPage { get; set; }
        bool DragToRow { get; set; }
        bool DrilledDown { get; set; }
        bool EnableItemSelection { get; set; }
        string Formula { get; set; }
        global::Microsoft.Office.Interop.Excel.XlConsolidationFunction Function { get; set; }
        object GroupLevel { get; }
        object HiddenItemsList { get; set; }
        bool IsCalculated { get; }
        bool IsMemberProperty { get; }
        global::Microsoft.Office.Interop.Excel.Range LabelRange { get; }
        bool LayoutBlankLine { get; set; }
        global::Microsoft.Office.Interop.Excel.XlLayoutFormType LayoutForm { get; set; }
        bool LayoutPageBreak { get; set; }
        global::Microsoft.Office.Interop.Excel.XlSubtototalLocationType LayoutSubtotalLocation { get; set; }
        int MemoryUsed { get; }
        string Name { get; set; }
        string NumberFormat { get; set; }
        global::Microsoft.Office.Interop.Excel.XlPivotFieldOrientation Orientation { get; set; }
        global::Microsoft.Office.Interop.Excel.PivotField ParentField { get; }
        object Position { get; set; }
        int PropertyOrder { get; set; }
        global::Microsoft.Office.Interop.Excel.PivotField PropertyParentField { get; }
        bool ServerBased { get; set; }
        bool ShowAllItems { get; set; }
        string SourceName { get; }
        string StandardFormula { get; set; }
        string SubtotalName { get; set; }
        object TotalLevels { get; }
        string Value { get; set; }
        void AddPageItem(string Item, object ClearList);
        void AutoShow(int Type, int Range, int Count, string Field);
        void AutoSort(int Order, string Field);
        global::Microsoft.Office.Interop.Excel.CalculatedItems CalculatedItems();
        void Delete();
        object get_HiddenItems(object Index);
        object get_ParentItems(object Index);
        object get_Subtotals(object Index);
        object get_VisibleItems(object Index);
        object PivotItems(object Index);
        void set_Subtotals(object Index, object __p2);
        object get_ChildItems(object Index);
    }
}
