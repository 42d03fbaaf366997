namespace Prirevia.Office.Framework.Word
{
    public enum WdHorizontalLineAlignment
    {
        /// <summary>
        /// Zero is Left, which is also the default value of this enum.
        /// </summary>
        wdHorizontalLineAlignLeft = 0,
        wdHorizontalLineAlignCenter = 1,
        wdHorizontalLineAlignRight = 2
    }
}
