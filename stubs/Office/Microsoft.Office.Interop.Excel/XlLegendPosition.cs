// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlLegendPosition
    {
        xlLegendPositionTop = -4160,
        xlLegendPositionRight = -4152,
        xlLegendPositionLeft = -4131,
        xlLegendPositionBottom = -4107,
        xlLegendPositionCorner = 2,
    }
}
