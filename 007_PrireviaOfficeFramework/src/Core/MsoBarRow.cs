/*
 * Row positions where 0 means the first row and -1 the last.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoBarRow
	{
		msoBarRowFirst = 0,
		msoBarRowLast = -1
	}
}
