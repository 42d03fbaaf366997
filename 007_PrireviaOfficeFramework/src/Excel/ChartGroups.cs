/*
 * Collection of ChartGroup with Count, a non-generic GetEnumerator, and Item(object Index), which
 * returns a typed ChartGroup rather than object.
 */
namespace Prirevia.Office.Framework.Excel
{
    using Prirevia.Office.Framework.Core;
    using System;
    using System.Collections;

    public interface ChartGroups
    {
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();
        ChartGroup Item(object Index);
        object UnderlyingCOMObject { get; }
    }
}
