/*
 * OLE usage values 0 to 3, where Both (3) equals Server (1) plus Client (2).
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoControlOLEUsage
	{
		msoControlOLEUsageNeither = 0,
		msoControlOLEUsageServer = 1,
		msoControlOLEUsageClient = 2,
		msoControlOLEUsageBoth = 3
	}
}
