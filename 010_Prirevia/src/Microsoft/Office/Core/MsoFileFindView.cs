using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// MsoFileFindView
    /// </summary>
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoFileFindView")]
    public enum MsoFileFindView
    {
        /// <summary>
        /// msoViewFileInfo
        /// </summary>
        msoViewFileInfo = 1,
        /// <summary>
        /// msoViewPreview
        /// </summary>
        msoViewPreview = 2,
        /// <summary>
        /// msoViewSummaryInfo
        /// </summary>
        msoViewSummaryInfo = 3,
    }
}
