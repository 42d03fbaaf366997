/*
 * Declares one calculated pivot formula. Its text is reachable both as Formula and as
 * StandardFormula, its place in the collection is set through Index, and Delete removes it.
 */
namespace Prirevia.Office.Framework.Excel
{
    public interface PivotFormula
    {
        string _Default { get; set; }
        Application Application { get; }
        XlCreator Creator { get; }
        void Delete();
        bool Equals(object x);
        string Formula { get; set; }
        int GetHashCode();
        int Index { get; set; }
        string StandardFormula { get; set; }
        object UnderlyingCOMObject { get; }
        string Value { get; set; }
    }
}
