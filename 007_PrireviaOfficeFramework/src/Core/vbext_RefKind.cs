/*
 * Reference kinds: 0 for a type library and 1 for a project.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum vbext_RefKind
	{
		vbext_rk_TypeLib = 0,
		vbext_rk_Project = 1,
	}
}
