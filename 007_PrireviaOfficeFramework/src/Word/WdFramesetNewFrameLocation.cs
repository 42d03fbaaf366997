namespace Prirevia.Office.Framework.Word
{
    public enum WdFramesetNewFrameLocation
    {
        /// <summary>
        /// Zero is Above. Right comes before Left, at 2 and 3.
        /// </summary>
        wdFramesetNewFrameAbove = 0,
        wdFramesetNewFrameBelow = 1,
        wdFramesetNewFrameRight = 2,
        wdFramesetNewFrameLeft = 3
    }
}
