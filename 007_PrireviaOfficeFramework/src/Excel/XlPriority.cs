/*
 * Message priority levels; normal, low and high all use negative codes.
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlPriority
	{
		xlPriorityNormal = -4143,
		xlPriorityLow = -4134,
		xlPriorityHigh = -4127
		
	}
}
