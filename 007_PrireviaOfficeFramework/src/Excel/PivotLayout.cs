namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// Interface wrapper for PivotLayout interface
    /// </summary>
    public interface PivotLayout
    {
        object UnderlyingCOMObject { get; }

        void AddFields(object RowFields, object ColumnFields, object PageFields, object AppendField);

        Application Application { get; }

        XlCreator Creator { get; }

        CubeFields CubeFields { get; }

        string InnerDetail { get; set; }

        PivotCache PivotCache { get; }

        PivotTable PivotTable { get; }

        /// <summary>
        /// Each field list takes an index, so it is a get_ method returning object that callers
        /// must cast.
        /// </summary>
        object get_DataFields(object Index);

        object get_HiddenFields(object Index);

        object get_PageFields(object Index);

        object get_PivotFields(object Index);

        object get_RowFields(object Index);

        object get_VisibleFields(object Index);
    }
}
