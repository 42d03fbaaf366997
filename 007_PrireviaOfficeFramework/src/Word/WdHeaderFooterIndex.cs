namespace Prirevia.Office.Framework.Word
{
    public enum WdHeaderFooterIndex
    {
        /// <summary>
        /// Starts at 1, so zero, the default value, names no header or footer.
        /// </summary>
        wdHeaderFooterPrimary = 1,
        wdHeaderFooterFirstPage = 2,
        wdHeaderFooterEvenPages = 3
    }
}
