namespace Prirevia.Office.Framework.Word
{
    public enum WdPageFit
    {
        /// <summary>
        /// Zero is None, the default value. Values 0 to 3 have no gaps.
        /// </summary>
        wdPageFitNone = 0,
        wdPageFitFullPage = 1,
        wdPageFitBestFit = 2,
        wdPageFitTextFit = 3
    }
}
