/*
 * Declares the collection of pivot tables, with a count, enumeration and typed lookup through
 * Item.
 */
namespace Prirevia.Office.Framework.Excel
{
    public interface PivotTables
    {
        /// <summary>
        /// Add requires a typed PivotCache. The destination, name, ReadData and DefaultVersion are
        /// all passed as object, so none of them is checked by type at compile time.
        /// </summary>
        PivotTable Add(PivotCache PivotCache, object TableDestination, object TableName, object ReadData, object DefaultVersion);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        bool Equals(object x);
        System.Collections.IEnumerator GetEnumerator();
        int GetHashCode();
        PivotTable Item(object Index);
        object UnderlyingCOMObject { get; }
    }
}
