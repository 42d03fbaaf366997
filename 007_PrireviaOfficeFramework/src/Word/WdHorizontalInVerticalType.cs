namespace Prirevia.Office.Framework.Word
{
    public enum WdHorizontalInVerticalType
    {
        /// <summary>
        /// Zero is None, so the default value means no horizontal-in-vertical layout.
        /// </summary>
        wdHorizontalInVerticalNone = 0,
        wdHorizontalInVerticalFitInLine = 1,
        wdHorizontalInVerticalResizeLine = 2
    }
}
