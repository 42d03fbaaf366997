namespace Prirevia.Office.Framework.Word
{
    public enum WdLayoutMode
    {
        /// <summary>
        /// Zero is Default, and values 0 to 3 have no gaps.
        /// </summary>
        wdLayoutModeDefault = 0,
        wdLayoutModeGrid = 1,
        wdLayoutModeLineGrid = 2,
        wdLayoutModeGenko = 3
    }
}
