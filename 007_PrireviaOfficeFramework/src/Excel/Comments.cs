/*
 * Collection of Comment with an int-typed indexer, unlike the object keys of the other collections
 * here, plus Count and a non-generic GetEnumerator.
 */
namespace Prirevia.Office.Framework.Excel
{
    using Prirevia.Office.Framework.Core;
    using System;
    using System.Collections;

    public interface Comments
    {
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();
        Comment this[int Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
