// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlTotalsCalculation
    {
        xlTotalsCalculationNone = 0,
        xlTotalsCalculationSum = 1,
        xlTotalsCalculationAverage = 2,
        xlTotalsCalculationCount = 3,
        xlTotalsCalculationCountNums = 4,
        xlTotalsCalculationMin = 5,
        xlTotalsCalculationMax = 6,
        xlTotalsCalculationStdDev = 7,
        xlTotalsCalculationVar = 8,
    }
}
