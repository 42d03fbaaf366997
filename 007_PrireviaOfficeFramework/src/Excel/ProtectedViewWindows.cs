/*
 * Declares the collection of ProtectedViewWindow objects, indexed by an object key, with a count,
 * enumeration and the owning Application. Unlike most sibling collections, it declares no Equals.
 */
namespace Prirevia.Office.Framework.Excel
{
    public interface ProtectedViewWindows
    {
        ProtectedViewWindow this[object Index] { get; }
        int Count { get; }
        XlCreator Creator { get; }
        int GetHashCode();
        object UnderlyingCOMObject { get; }
        System.Collections.IEnumerator GetEnumerator();
        Application Application { get; }
    }
}
