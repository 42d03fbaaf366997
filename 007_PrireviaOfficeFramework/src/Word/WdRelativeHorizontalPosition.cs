namespace Prirevia.Office.Framework.Word
{
    public enum WdRelativeHorizontalPosition
    {
        /// <summary>
        /// Zero is margin. 6 and 7, inner and outer, match WdRelativeVerticalPosition.
        /// </summary>
        wdRelativeHorizontalPositionMargin = 0,
        wdRelativeHorizontalPositionPage = 1,
        wdRelativeHorizontalPositionColumn = 2,
        wdRelativeHorizontalPositionCharacter = 3,
        wdRelativeHorizontalPositionLeftMarginArea = 4,
        wdRelativeHorizontalPositionRightMarginArea = 5,
        wdRelativeHorizontalPositionInnerMarginArea = 6,
        wdRelativeHorizontalPositionOuterMarginArea = 7
    }
}
