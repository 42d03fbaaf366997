/*
 * Declares a read-only list of PivotItem objects with a count, enumeration and an object-keyed
 * indexer. Unlike PivotItems, it has no Add and no Parent.
 */
namespace Prirevia.Office.Framework.Excel
{
    public interface PivotItemList
    {
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        bool Equals(object x);
        System.Collections.IEnumerator GetEnumerator();
        int GetHashCode();
        PivotItem this[object Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
