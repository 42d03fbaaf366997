// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public enum WdBorderType
    {
        wdBorderTop = -1,
        wdBorderLeft = -2,
        wdBorderBottom = -3,
        wdBorderRight = -4,
        wdBorderHorizontal = -5,
        wdBorderVertical = -6,
        wdBorderDiagonalDown = -7,
        wdBorderDiagonalUp = -8,
    }
}
