namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Justify is two and Bottom is three, so the values do not run top, center, bottom.
    /// </summary>
    public enum WdVerticalAlignment
    {
        wdAlignVerticalTop = 0,
        wdAlignVerticalCenter = 1,
        wdAlignVerticalJustify = 2,
        wdAlignVerticalBottom = 3
    }
}
