using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// MsoHTMLProjectOpen
    /// </summary>
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoHTMLProjectOpen")]
    public enum MsoHTMLProjectOpen
    {
        /// <summary>
        /// msoHTMLProjectOpenSourceView
        /// </summary>
        msoHTMLProjectOpenSourceView = 1,
        /// <summary>
        /// Open an Microsoft Office HTML project in text-editing mode.
        /// </summary>
        msoHTMLProjectOpenTextView = 2,
    }
}
