/*
 * Four cell deletion modes 0 to 3; shifting left is the default zero.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdDeleteCells
    {
        wdDeleteCellsShiftLeft = 0,
        wdDeleteCellsShiftUp = 1,
        wdDeleteCellsEntireRow = 2,
        wdDeleteCellsEntireColumn = 3,
    }
}
