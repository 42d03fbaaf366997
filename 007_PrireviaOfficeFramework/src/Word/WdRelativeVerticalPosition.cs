namespace Prirevia.Office.Framework.Word
{
    public enum WdRelativeVerticalPosition
    {
        /// <summary>
        /// 0, 1, 6 and 7 match WdRelativeHorizontalPosition, while 2 to 5 differ.
        /// </summary>
        wdRelativeVerticalPositionMargin = 0,
        wdRelativeVerticalPositionPage = 1,
        wdRelativeVerticalPositionParagraph = 2,
        wdRelativeVerticalPositionLine = 3,
        wdRelativeVerticalPositionTopMarginArea = 4,
        wdRelativeVerticalPositionBottomMarginArea = 5,
        wdRelativeVerticalPositionInnerMarginArea = 6,
        wdRelativeVerticalPositionOuterMarginArea = 7
    }
}
