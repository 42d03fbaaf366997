using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// MsoFilterConjunction
    /// </summary>
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoFilterConjunction")]
    public enum MsoFilterConjunction
    {
        /// <summary>
        /// msoFilterConjunctionAnd
        /// </summary>
        msoFilterConjunctionAnd = 0,
        /// <summary>
        /// msoFilterConjunctionOr
        /// </summary>
        msoFilterConjunctionOr = 1,
    }
}
