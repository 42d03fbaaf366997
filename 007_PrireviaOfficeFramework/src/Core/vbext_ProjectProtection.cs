/*
 * Protection states: 0 for none and 1 for locked, with no other values.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum vbext_ProjectProtection
	{
		vbext_pp_none = 0,
		vbext_pp_locked = 1,
	}
}
