namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// The values run 5 to 12 with no gaps; none is 0, so a default value matches no border.
    /// </summary>
    public enum XlBordersIndex
    {
        xlInsideHorizontal = 12,
        xlInsideVertical = 11,
        xlDiagonalDown = 5,
        xlDiagonalUp = 6,
        xlEdgeBottom = 9,
        xlEdgeLeft = 7,
        xlEdgeRight = 10,
        xlEdgeTop = 8
    }
}
