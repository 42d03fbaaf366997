namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Left is zero; the numbers follow left, center, right order.
    /// </summary>
    public enum WdRowAlignment
    {
        wdAlignRowLeft = 0,
        wdAlignRowCenter = 1,
        wdAlignRowRight = 2
    }
}
