namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// None is zero and is distinct from NoBrackets, which is one.
    /// </summary>
    public enum WdTwoLinesInOneType
    {
        wdTwoLinesInOneNone = 0,
        wdTwoLinesInOneNoBrackets = 1,
        wdTwoLinesInOneParentheses = 2,
        wdTwoLinesInOneSquareBrackets = 3,
        wdTwoLinesInOneAngleBrackets = 4,
        wdTwoLinesInOneCurlyBrackets = 5
    }
}
