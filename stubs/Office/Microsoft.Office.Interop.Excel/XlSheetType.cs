// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlSheetType
    {
        xlWorksheet = -4167,
        xlDialogSheet = -4116,
        xlChart = -4109,
        xlExcel4MacroSheet = 3,
        xlExcel4IntlMacroSheet = 4,
    }
}
