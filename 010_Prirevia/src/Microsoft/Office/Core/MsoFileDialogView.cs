using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// MsoFileDialogView
    /// </summary>
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoFileDialogView")]
    public enum MsoFileDialogView
    {
        /// <summary>
        /// msoFileDialogViewList
        /// </summary>
        msoFileDialogViewList = 1,
        /// <summary>
        /// msoFileDialogViewDetails
        /// </summary>
        msoFileDialogViewDetails = 2,
        /// <summary>
        /// msoFileDialogViewProperties
        /// </summary>
        msoFileDialogViewProperties = 3,
        /// <summary>
        /// msoFileDialogViewPreview
        /// </summary>
        msoFileDialogViewPreview = 4,
        /// <summary>
        /// msoFileDialogViewThumbnail
        /// </summary>
        msoFileDialogViewThumbnail = 5,
        /// <summary>
        /// msoFileDialogViewLargeIcons
        /// </summary>
        msoFileDialogViewLargeIcons = 6,
        /// <summary>
        /// msoFileDialogViewSmallIcons
        /// </summary>
        msoFileDialogViewSmallIcons = 7,
        /// <summary>
        /// msoFileDialogViewWebView
        /// </summary>
        msoFileDialogViewWebView = 8,
        /// <summary>
        /// msoFileDialogViewTiles
        /// </summary>
        msoFileDialogViewTiles = 9,
    }
}
