/*
 * Order for reading cells aloud: by rows (0) or by columns (1).
 */
namespace Prirevia.Office.Framework.Excel
{
	public enum XlSpeakDirection
	{
		xlSpeakByRows = 0,
		xlSpeakByColumns = 1
	}
}
