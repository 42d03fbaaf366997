using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// MsoCommandBarButtonHyperlinkType
    /// </summary>
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoCommandBarButtonHyperlinkType")]
    public enum MsoCommandBarButtonHyperlinkType
    {
        /// <summary>
        /// msoCommandBarButtonHyperlinkNone
        /// </summary>
        msoCommandBarButtonHyperlinkNone = 0,
        /// <summary>
        /// msoCommandBarButtonHyperlinkOpen
        /// </summary>
        msoCommandBarButtonHyperlinkOpen = 1,
        /// <summary>
        /// msoCommandBarButtonHyperlinkInsertPicture
        /// </summary>
        msoCommandBarButtonHyperlinkInsertPicture = 2,
    }
}
