namespace Prirevia.Office.Framework.Word
{
    public enum WdFootnoteLocation
    {
        /// <summary>
        /// Zero, so default(WdFootnoteLocation) is bottom of page.
        /// </summary>
        wdBottomOfPage = 0,
        wdBeneathText = 1
    }
}
