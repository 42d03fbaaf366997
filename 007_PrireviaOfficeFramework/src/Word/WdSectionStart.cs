namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Continuous is zero, so an unset field starts no new page.
    /// </summary>
    public enum WdSectionStart
    {
        wdSectionContinuous = 0,
        wdSectionNewColumn = 1,
        wdSectionNewPage = 2,
        wdSectionEvenPage = 3,
        wdSectionOddPage = 4
    }
}
