/*
 * Tick label orientation; the first four codes equal XlOrientation's, and automatic is -4105, the
 * same code as xlMarkerStyleAutomatic.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlTickLabelOrientation
	{
		xlTickLabelOrientationUpward = -4171,
		xlTickLabelOrientationDownward = -4170,
		xlTickLabelOrientationVertical = -4166,
		xlTickLabelOrientationHorizontal = -4128,
		xlTickLabelOrientationAutomatic = -4105
	}
}
