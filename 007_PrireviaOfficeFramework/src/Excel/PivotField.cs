namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// Interface wrapper for PivotField interface
    /// </summary>
    public interface PivotField
    {
        object UnderlyingCOMObject { get; }

        void AddPageItem(string Item, object ClearList);

        Application Application { get; }

        /// <summary>
        /// Type and Range are plain int rather than enums, so out-of-range values are not caught
        /// here.
        /// </summary>
        void AutoShow(int Type, int Range, int Count, string Field);

        /// <summary>
        /// The AutoShow settings are read-only; change them only by calling AutoShow with all four
        /// values.
        /// </summary>
        int AutoShowCount { get; }

        string AutoShowField { get; }

        int AutoShowRange { get; }

        int AutoShowType { get; }

        void AutoSort(int Order, string Field);

        /// <summary>
        /// AutoSortField and AutoSortOrder are read-only and change only through AutoSort.
        /// </summary>
        string AutoSortField { get; }

        int AutoSortOrder { get; }

        object BaseField { get; set; }

        object BaseItem { get; set; }

        /// <summary>
        /// This is a method, not a property, so callers need parentheses.
        /// </summary>
        CalculatedItems CalculatedItems();

        XlPivotFieldCalculation Calculation { get; set; }

        string Caption { get; set; }

        PivotField ChildField { get; }

        XlCreator Creator { get; }

        CubeField CubeField { get; }

        object CurrentPage { get; set; }

        object CurrentPageList { get; set; }

        string CurrentPageName { get; set; }

        Range DataRange { get; }

        XlPivotFieldDataType DataType { get; }

        bool DatabaseSort { get; set; }

        void Delete();

        bool DragToColumn { get; set; }

        bool DragToData { get; set; }

        bool DragToHide { get; set; }

        bool DragToPage { get; set; }

        bool DragToRow { get; set; }

        bool DrilledDown { get; set; }

        bool EnableItemSelection { get; set; }

        string Formula { get; set; }

        XlConsolidationFunction Function { get; set; }

        object GroupLevel { get; }

        object HiddenItemsList { get; set; }

        bool IsCalculated { get; }

        bool IsMemberProperty { get; }

        Range LabelRange { get; }

        bool LayoutBlankLine { get; set; }

        XlLayoutFormType LayoutForm { get; set; }

        bool LayoutPageBreak { get; set; }

        XlSubtototalLocationType LayoutSubtotalLocation { get; set; }

        int MemoryUsed { get; }

        string Name { get; set; }

        string NumberFormat { get; set; }

        XlPivotFieldOrientation Orientation { get; set; }

        PivotField ParentField { get; }

        object PivotItems(object Index);

        object Position { get; set; }

        int PropertyOrder { get; set; }

        PivotField PropertyParentField { get; }

        bool ServerBased { get; set; }

        bool ShowAllItems { get; set; }

        string SourceName { get; }

        string StandardFormula { get; set; }

        /// <summary>
        /// Subtotals takes an index, so it is split into a get_ and set_ pair; RHS is the value
        /// being assigned.
        /// </summary>
        object get_Subtotals(object Index);

        void set_Subtotals(object Index, object RHS);

        string SubtotalName { get; set; }

        object TotalLevels { get; }

        string Value { get; set; }

        string _Default { get; set; }

        /// <summary>
        /// These item lists take an index and so appear as get_ methods returning object, which
        /// callers must cast.
        /// </summary>
        object get_ChildItems(object Index);

        object get_HiddenItems(object Index);

        object get_ParentItems(object Index);

        object get_VisibleItems(object Index);
    }
}
