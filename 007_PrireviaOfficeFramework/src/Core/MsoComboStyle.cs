/*
 * Combo style: 0 for normal, which is the default, or 1 for label.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoComboStyle
	{
		msoComboNormal = 0,
		msoComboLabel = 1
	}
}
