namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Zero is right-to-left, so an unset field does not mean left-to-right.
    /// </summary>
    public enum WdTableDirection
    {
        wdTableDirectionRtl = 0,
        wdTableDirectionLtr = 1
    }
}
