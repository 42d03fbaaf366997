// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlMarkerStyle
    {
        xlMarkerStyleX = -4168,
        xlMarkerStylePicture = -4147,
        xlMarkerStyleNone = -4142,
        xlMarkerStyleDot = -4118,
        xlMarkerStyleDash = -4115,
        xlMarkerStyleAutomatic = -4105,
        xlMarkerStyleSquare = 1,
        xlMarkerStyleDiamond = 2,
        xlMarkerStyleTriangle = 3,
        xlMarkerStyleStar = 5,
        xlMarkerStyleCircle = 8,
        xlMarkerStylePlus = 9,
    }
}
