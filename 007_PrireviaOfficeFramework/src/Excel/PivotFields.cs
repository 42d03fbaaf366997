/*
 * Declares a read-only collection of pivot fields with a count, an enumerator, lookup through Item
 * and the owning PivotTable. Item returns object, so typed use needs a cast.
 */
namespace Prirevia.Office.Framework.Excel
{
    public interface PivotFields
    {
        int Count { get; }
        XlCreator Creator { get; }
        bool Equals(object x);
        System.Collections.IEnumerator GetEnumerator();
        int GetHashCode();
        object Item(object Index);
        PivotTable Parent { get; }
        object UnderlyingCOMObject { get; }
    }
}
