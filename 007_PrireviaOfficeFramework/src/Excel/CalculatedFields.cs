/*
 * Declares a collection of PivotField entries with an object-keyed indexer and two creation
 * methods: _Add(Name, Formula), and Add, which takes an extra object UseStandardFormula argument.
 */
namespace Prirevia.Office.Framework.Excel
{
    using Prirevia.Office.Framework.Core;
    using System;
    using System.Collections;

    public interface CalculatedFields
    {
        PivotField _Add(string Name, string Formula);

        PivotField Add(string Name, string Formula, object UseStandardFormula);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();
        PivotField this[object Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
