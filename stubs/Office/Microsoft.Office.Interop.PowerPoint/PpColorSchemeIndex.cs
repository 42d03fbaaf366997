// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public enum PpColorSchemeIndex
    {
        ppSchemeColorMixed = -2,
        ppNotSchemeColor = 0,
        ppBackground = 1,
        ppForeground = 2,
        ppShadow = 3,
        ppTitle = 4,
        ppFill = 5,
        ppAccent1 = 6,
        ppAccent2 = 7,
        ppAccent3 = 8,
    }
}
