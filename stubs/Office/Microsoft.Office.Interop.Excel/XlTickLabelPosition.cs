// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlTickLabelPosition
    {
        xlTickLabelPositionNone = -4142,
        xlTickLabelPositionLow = -4134,
        xlTickLabelPositionHigh = -4127,
        xlTickLabelPositionNextToAxis = 4,
    }
}
