namespace Prirevia.Office.Framework.Word
{
    public enum WdFrameSizeRule
    {
        /// <summary>
        /// Zero, so default(WdFrameSizeRule) is automatic sizing.
        /// </summary>
        wdFrameAuto = 0,
        wdFrameAtLeast = 1,
        wdFrameExact = 2
    }
}
