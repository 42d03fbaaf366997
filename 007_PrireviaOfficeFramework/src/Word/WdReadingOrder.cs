namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Right-to-left is 0 and left-to-right 1.
    /// </summary>
    public enum WdReadingOrder
    {
        wdReadingOrderRtl = 0,
        wdReadingOrderLtr = 1
    }
}
