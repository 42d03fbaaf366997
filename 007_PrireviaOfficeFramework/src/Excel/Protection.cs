/*
 * Declares a view of sheet protection settings: one bool for each permitted action, plus the
 * AllowEditRanges collection.
 */
namespace Prirevia.Office.Framework.Excel
{
    public interface Protection
    {
        /// <summary>
        /// Every Allow flag has only a getter, so none of these settings can be changed through
        /// this interface.
        /// </summary>
        bool AllowDeletingColumns { get; }
        bool AllowDeletingRows { get; }
        AllowEditRanges AllowEditRanges { get; }
        bool AllowFiltering { get; }
        bool AllowFormattingCells { get; }
        bool AllowFormattingColumns { get; }
        bool AllowFormattingRows { get; }
        bool AllowInsertingColumns { get; }
        bool AllowInsertingHyperlinks { get; }
        bool AllowInsertingRows { get; }
        bool AllowSorting { get; }
        bool AllowUsingPivotTables { get; }
        bool Equals(object x);
        int GetHashCode();
        object UnderlyingCOMObject { get; }
    }
}
