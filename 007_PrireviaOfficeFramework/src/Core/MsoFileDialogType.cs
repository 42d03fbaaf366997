/*
 * Four file dialog kinds valued 1 to 4: open, save-as, file picker and folder picker.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoFileDialogType
	{
		msoFileDialogOpen = 1,
		msoFileDialogSaveAs = 2,
		msoFileDialogFilePicker = 3,
		msoFileDialogFolderPicker = 4
	}
}
