// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlToolbarProtection
    {
        xlToolbarProtectionNone = -4143,
        xlNoButtonChanges = 1,
        xlNoShapeChanges = 2,
        xlNoDockingChanges = 3,
        xlNoChanges = 4,
    }
}
