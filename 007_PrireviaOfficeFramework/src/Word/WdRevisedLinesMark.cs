namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Members keep explicit numbers; renumbering changes any value already stored as an integer.
    /// </summary>
    public enum WdRevisedLinesMark
    {
        wdRevisedLinesMarkNone = 0,
        wdRevisedLinesMarkLeftBorder = 1,
        wdRevisedLinesMarkRightBorder = 2,
        wdRevisedLinesMarkOutsideBorder = 3
    }
}
