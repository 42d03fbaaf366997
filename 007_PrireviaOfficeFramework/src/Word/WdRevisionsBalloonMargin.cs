namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Zero is the left margin, so an unset field means left.
    /// </summary>
    public enum WdRevisionsBalloonMargin
    {
        wdLeftMargin = 0,
        wdRightMargin = 1
    }
}
