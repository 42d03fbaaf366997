/*
 * Vertical alignments use 0, 1 and 3; value 2 has no name here.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdCellVerticalAlignment
    {
        wdCellAlignVerticalTop = 0,
        wdCellAlignVerticalCenter = 1,
        wdCellAlignVerticalBottom = 3,
    }
}
