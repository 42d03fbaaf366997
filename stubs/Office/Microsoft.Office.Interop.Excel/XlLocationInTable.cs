// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlLocationInTable
    {
        xlRowHeader = -4153,
        xlColumnHeader = -4110,
        xlPageHeader = 2,
        xlDataHeader = 3,
        xlRowItem = 4,
        xlColumnItem = 5,
        xlPageItem = 6,
        xlDataItem = 7,
        xlTableBody = 8,
    }
}
