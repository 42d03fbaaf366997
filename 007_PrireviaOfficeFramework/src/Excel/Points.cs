/*
 * Declares the collection of Point objects. Unlike the other collections here, its Item takes an
 * int index rather than an object key.
 */
namespace Prirevia.Office.Framework.Excel
{
    public interface Points
    {
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        bool Equals(object x);
        System.Collections.IEnumerator GetEnumerator();
        int GetHashCode();
        Point Item(int Index);
        object UnderlyingCOMObject { get; }
    }
}
