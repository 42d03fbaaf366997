/*
 * Declares a collection of VPageBreak items that can be counted, enumerated and read by integer
 * index, and extended through Add, which takes an untyped Before argument.
 */
using System;

namespace Prirevia.Office.Framework.Excel
{
    public interface VPageBreaks
    {
        VPageBreak Add(object Before);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        bool Equals(object x);
        System.Collections.IEnumerator GetEnumerator();
        int GetHashCode();
        VPageBreak this[int Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
