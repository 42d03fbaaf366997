namespace Prirevia.Office.Framework.Word
{
    public enum WdFlowDirection
    {
        /// <summary>
        /// Zero, so default(WdFlowDirection) is left to right.
        /// </summary>
        wdFlowLtr = 0,
        wdFlowRtl = 1
    }
}
