namespace Prirevia.Office.Framework.Word
{
    public enum WdFramesetSizeType
    {
        /// <summary>
        /// Zero, so default(WdFramesetSizeType) is percent.
        /// </summary>
        wdFramesetSizeTypePercent = 0,
        wdFramesetSizeTypeFixed = 1,
        wdFramesetSizeTypeRelative = 2
    }
}
