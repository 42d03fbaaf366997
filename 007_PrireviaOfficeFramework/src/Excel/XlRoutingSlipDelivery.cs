/*
 * Routing slip delivery: one recipient after another (1) or all at once (2).
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlRoutingSlipDelivery
	{
		xlOneAfterAnother = 1,
		xlAllAtOnce = 2
	}
}
