/*
 * Component kinds with explicit, non-contiguous values: 1, 2, 3, 11 and 100.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum vbext_ComponentType
	{
		vbext_ct_StdModule = 1,
		vbext_ct_ClassModule = 2,
		vbext_ct_MSForm = 3,
		vbext_ct_ActiveXDesigner = 11,
		vbext_ct_Document = 100,
    }
}
