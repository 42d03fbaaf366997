/*
 * Chart marker shapes; six members use negative codes and the rest positive ones with gaps (4, 6
 * and 7 are missing), and xlMarkerStyleNone shares -4142 with other "none" members in this
 * namespace.
 */
namespace Prirevia.Office.Framework.Excel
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
		xlMarkerStylePlus = 9
		
	}
}
