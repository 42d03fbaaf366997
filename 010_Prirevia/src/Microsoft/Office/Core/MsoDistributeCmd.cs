using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// MsoDistributeCmd
    /// </summary>
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoDistributeCmd")]
    public enum MsoDistributeCmd
    {
        /// <summary>
        /// msoDistributeHorizontally
        /// </summary>
        msoDistributeHorizontally = 0,
        /// <summary>
        /// msoDistributeVertically
        /// </summary>
        msoDistributeVertically = 1,
    }
}
