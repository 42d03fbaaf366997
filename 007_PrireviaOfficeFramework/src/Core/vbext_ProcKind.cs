/*
 * Procedure kinds numbered 0 to 3: plain procedure, Let, Set and Get.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum vbext_ProcKind
	{
		vbext_pk_Proc = 0,
		vbext_pk_Let = 1,
		vbext_pk_Set = 2,
		vbext_pk_Get = 3,
	}
}
