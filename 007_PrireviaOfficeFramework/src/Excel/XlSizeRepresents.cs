/*
 * Whether a bubble size stands for area (1) or width (2).
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlSizeRepresents
	{
		xlSizeIsArea = 1,
		xlSizeIsWidth = 2
	}
}
