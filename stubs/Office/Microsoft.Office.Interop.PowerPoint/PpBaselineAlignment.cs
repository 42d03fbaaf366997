// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public enum PpBaselineAlignment
    {
        ppBaselineAlignBaseline = 1,
        ppBaselineAlignTop = 2,
        ppBaselineAlignCenter = 3,
        ppBaselineAlignFarEast50 = 4,
        ppBaselineAlignMixed = -2,
    }
}
