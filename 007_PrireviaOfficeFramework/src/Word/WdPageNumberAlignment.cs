namespace Prirevia.Office.Framework.Word
{
    public enum WdPageNumberAlignment
    {
        /// <summary>
        /// Zero is Left. Inside and Outside follow Right at 3 and 4.
        /// </summary>
        wdAlignPageNumberLeft = 0,
        wdAlignPageNumberCenter = 1,
        wdAlignPageNumberRight = 2,
        wdAlignPageNumberInside = 3,
        wdAlignPageNumberOutside = 4
    }
}
