/*
 * Declares one item of a pivot field. It links upward through Parent, a PivotField, and through
 * ParentItem, and it exposes its label and data ranges, visibility, detail state and an optional
 * formula.
 */
namespace Prirevia.Office.Framework.Excel
{
    public interface PivotItem
    {
        string _Default { get; set; }
        Application Application { get; }
        string Caption { get; set; }
        XlCreator Creator { get; }
        Range DataRange { get; }
        void Delete();
        bool DrilledDown { get; set; }
        bool Equals(object x);
        string Formula { get; set; }
        /// <summary>
        /// get_ChildItems takes an object index and returns object, so callers must cast the result
        /// themselves.
        /// </summary>
        object get_ChildItems(object Index);
        int GetHashCode();
        bool IsCalculated { get; }
        Range LabelRange { get; }
        string Name { get; set; }
        PivotField Parent { get; }
        PivotItem ParentItem { get; }
        bool ParentShowDetail { get; }
        int Position { get; set; }
        int RecordCount { get; }
        bool ShowDetail { get; set; }
        object SourceName { get; }
        /// <summary>
        /// SourceNameStandard is a string, while SourceName is typed object.
        /// </summary>
        string SourceNameStandard { get; }
        string StandardFormula { get; set; }
        object UnderlyingCOMObject { get; }
        string Value { get; set; }
        bool Visible { get; set; }
    }
}
