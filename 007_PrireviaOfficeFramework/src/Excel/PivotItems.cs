/*
 * Declares the item collection of a PivotField, which is reached through Parent.
 */
namespace Prirevia.Office.Framework.Excel
{
    public interface PivotItems
    {
        /// <summary>
        /// Add returns nothing. Item returns object rather than PivotItem, so typed access needs a
        /// cast.
        /// </summary>
        void Add(string Name);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        bool Equals(object x);
        System.Collections.IEnumerator GetEnumerator();
        int GetHashCode();
        object Item(object Index);
        PivotField Parent { get; }
        object UnderlyingCOMObject { get; }
    }
}
