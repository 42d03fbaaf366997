using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// MsoFlipCmd
    /// </summary>
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoFlipCmd")]
    public enum MsoFlipCmd
    {
        /// <summary>
        /// msoFlipHorizontal
        /// </summary>
        msoFlipHorizontal = 0,
        /// <summary>
        /// msoFlipVertical
        /// </summary>
        msoFlipVertical = 1,
    }
}
