/*
 * Extrusion color source: 1 automatic, 2 custom, plus -2 for mixed.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoExtrusionColorType
	{
		msoExtrusionColorAutomatic = 1,
		msoExtrusionColorCustom = 2,
		msoExtrusionColorTypeMixed = -2 // 0xFFFFFFFE
	}
}
