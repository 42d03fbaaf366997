using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// MsoHTMLProjectState
    /// </summary>
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoHTMLProjectState")]
    public enum MsoHTMLProjectState
    {
        /// <summary>
        /// msoHTMLProjectStateDocumentLocked
        /// </summary>
        msoHTMLProjectStateDocumentLocked = 1,
        /// <summary>
        /// msoHTMLProjectStateProjectLocked
        /// </summary>
        msoHTMLProjectStateProjectLocked = 2,
        /// <summary>
        /// msoHTMLProjectStateDocumentProjectUnlocked
        /// </summary>
        msoHTMLProjectStateDocumentProjectUnlocked = 3,
    }
}
