namespace Prirevia.Office.Framework.Word
{
    public enum WdFramesetType
    {
        /// <summary>
        /// Zero is the frameset itself and one is a single frame.
        /// </summary>
        wdFramesetTypeFrameset = 0,
        wdFramesetTypeFrame = 1
    }
}
