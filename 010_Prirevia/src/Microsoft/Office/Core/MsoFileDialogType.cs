using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// MsoFileDialogType
    /// </summary>
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoFileDialogType")]
    public enum MsoFileDialogType
    {
        /// <summary>
        /// msoFileDialogOpen
        /// </summary>
        msoFileDialogOpen = 1,
        /// <summary>
        /// msoFileDialogSaveAs
        /// </summary>
        msoFileDialogSaveAs = 2,
        /// <summary>
        /// msoFileDialogFilePicker
        /// </summary>
        msoFileDialogFilePicker = 3,
        /// <summary>
        /// msoFileDialogFolderPicker
        /// </summary>
        msoFileDialogFolderPicker = 4,
    }
}
