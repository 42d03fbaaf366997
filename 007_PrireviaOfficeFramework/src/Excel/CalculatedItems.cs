/*
 * Mirrors CalculatedFields for PivotItem: _Add and Add create entries, Add taking an extra object
 * UseStandardFormula, and the indexer takes an object key and returns PivotItem.
 */
namespace Prirevia.Office.Framework.Excel
{
    using Prirevia.Office.Framework.Core;
    using System;
    using System.Collections;

    public interface CalculatedItems
    {
        PivotItem _Add(string Name, string Formula);

        PivotItem Add(string Name, string Formula, object UseStandardFormula);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();
        PivotItem this[object Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
