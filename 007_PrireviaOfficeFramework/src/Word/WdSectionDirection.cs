namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Zero is right-to-left, so an unset field does not mean left-to-right.
    /// </summary>
    public enum WdSectionDirection
    {
        wdSectionDirectionRtl = 0,
        wdSectionDirectionLtr = 1
    }
}
