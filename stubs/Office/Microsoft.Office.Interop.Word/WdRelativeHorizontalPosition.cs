// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public enum WdRelativeHorizontalPosition
    {
        wdRelativeHorizontalPositionMargin = 0,
        wdRelativeHorizontalPositionPage = 1,
        wdRelativeHorizontalPositionColumn = 2,
        wdRelativeHorizontalPositionCharacter = 3,
        wdRelativeHorizontalPositionLeftMarginArea = 4,
        wdRelativeHorizontalPositionRightMarginArea = 5,
        wdRelativeHorizontalPositionInnerMarginArea = 6,
        wdRelativeHorizontalPositionOuterMarginArea = 7,
    }
}
