using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// MsoFileFindOptions
    /// </summary>
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoFileFindOptions")]
    public enum MsoFileFindOptions
    {
        /// <summary>
        /// msoOptionsNew
        /// </summary>
        msoOptionsNew = 1,
        /// <summary>
        /// msoOptionsAdd
        /// </summary>
        msoOptionsAdd = 2,
        /// <summary>
        /// msoOptionsWithin
        /// </summary>
        msoOptionsWithin = 3,
    }
}
