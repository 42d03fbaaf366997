/*
 * Distribution direction: horizontal is 0 and vertical implicitly becomes 1.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoDistributeCmd
	{
		msoDistributeHorizontally = 0,
		msoDistributeVertically
	}
}
