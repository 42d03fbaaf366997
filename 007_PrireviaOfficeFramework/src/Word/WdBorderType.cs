namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// The sides are negative numbers counting down from -1 (top).
    /// </summary>
    public enum WdBorderType
    {
        wdBorderTop = -1,
        wdBorderLeft = -2,
        wdBorderBottom = -3,
        wdBorderRight = -4,
        wdBorderHorizontal = -5,
        wdBorderVertical = -6,
        wdBorderDiagonalDown = -7,
        wdBorderDiagonalUp = -8
    }
}
