/*
 * File find listing order: 1 by name, 2 by title.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoFileFindListBy
	{
		msoListbyName = 1,
		msoListbyTitle = 2
	}
}
