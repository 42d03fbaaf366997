/*
 * Modes numbered 0 for run, 1 for break and 2 for design.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum vbext_VBAMode
	{
		vbext_vm_Run = 0,
		vbext_vm_Break = 1,
		vbext_vm_Design = 2,
	}
}
