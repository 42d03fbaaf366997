/*
 * Progress of a routing slip, from not yet routed (0) to complete (2).
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlRoutingSlipStatus
	{
		xlNotYetRouted = 0,
		xlRoutingInProgress = 1,
		xlRoutingComplete = 2
	}
}
