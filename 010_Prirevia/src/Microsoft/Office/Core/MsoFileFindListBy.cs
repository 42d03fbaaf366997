using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// MsoFileFindListBy
    /// </summary>
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoFileFindListBy")]
    public enum MsoFileFindListBy
    {
        /// <summary>
        /// msoListbyName
        /// </summary>
        msoListbyName = 1,
        /// <summary>
        /// msoListbyTitle
        /// </summary>
        msoListbyTitle = 2,
    }
}
