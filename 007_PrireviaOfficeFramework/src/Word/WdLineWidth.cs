namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Widths are in eighths of a point (6 is 3/4 pt).
    /// </summary>
    public enum WdLineWidth
    {
        wdLineWidth025pt = 2,
        wdLineWidth050pt = 4,
        wdLineWidth075pt = 6,
        wdLineWidth100pt = 8,
        wdLineWidth150pt = 12,
        wdLineWidth225pt = 18,
        wdLineWidth300pt = 24,
        wdLineWidth450pt = 36,
        wdLineWidth600pt = 48
    }
}
