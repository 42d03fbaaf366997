/*
 * Toolbar protection levels; none is -4143, the rest 1 to 4.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlToolbarProtection
	{
		xlToolbarProtectionNone = -4143,
		xlNoButtonChanges = 1,
		xlNoShapeChanges = 2,
		xlNoDockingChanges = 3,
		xlNoChanges = 4
	}
}
