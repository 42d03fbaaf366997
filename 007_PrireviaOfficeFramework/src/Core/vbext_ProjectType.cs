/*
 * Project types take the values 100 for host and 101 for stand-alone, not 0 and 1.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum vbext_ProjectType
	{
		vbext_pt_HostProject = 100,
		vbext_pt_StandAlone = 101,
	}
}
