// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public enum PpUpdateOption
    {
        ppUpdateOptionManual = 1,
        ppUpdateOptionAutomatic = 2,
        ppUpdateOptionMixed = -2,
    }
}
