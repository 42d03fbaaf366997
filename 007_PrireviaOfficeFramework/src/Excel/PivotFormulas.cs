/*
 * Declares a collection of PivotFormula objects that offers a count, enumeration and an indexer
 * taking an object key.
 */
namespace Prirevia.Office.Framework.Excel
{
    public interface PivotFormulas
    {
        PivotFormula _Add(string Formula);
        /// <summary>
        /// Add takes an extra UseStandardFormula argument typed object, while _Add takes only the
        /// formula text. Both return a PivotFormula.
        /// </summary>
        PivotFormula Add(string Formula, object UseStandardFormula);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        bool Equals(object x);
        System.Collections.IEnumerator GetEnumerator();
        int GetHashCode();
        PivotFormula this[object Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
