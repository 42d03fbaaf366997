namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Kind of break that Selection.InsertBreak inserts; section breaks count up from 2.
    /// </summary>
    public enum WdBreakType
    {
        wdSectionBreakNextPage = 2,
        wdSectionBreakContinuous = 3,
        wdSectionBreakEvenPage = 4,
        wdSectionBreakOddPage = 5,
        wdPageBreak = 7,
        wdColumnBreak = 8,
        wdTextWrappingBreak = 11
    }
}
