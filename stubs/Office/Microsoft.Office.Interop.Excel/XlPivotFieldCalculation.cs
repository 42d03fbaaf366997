// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlPivotFieldCalculation
    {
        xlNoAdditionalCalculation = -4143,
        xlDifferenceFrom = 2,
        xlPercentOf = 3,
        xlPercentDifferenceFrom = 4,
        xlRunningTotal = 5,
        xlPercentOfRow = 6,
        xlPercentOfColumn = 7,
        xlPercentOfTotal = 8,
        xlIndex = 9,
    }
}
