// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public enum PpDirection
    {
        ppDirectionLeftToRight = 1,
        ppDirectionRightToLeft = 2,
        ppDirectionMixed = -2,
    }
}
