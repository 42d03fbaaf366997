/*
 * Action for a new-file entry: 0 edit, 1 create, 2 open.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoFileNewAction
	{
		msoEditFile = 0,
		msoCreateNewFile = 1,
		msoOpenFile = 2
	}
}
