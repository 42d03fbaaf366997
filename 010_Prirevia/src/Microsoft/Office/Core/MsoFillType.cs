using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// MsoFillType
    /// </summary>
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoFillType")]
    public enum MsoFillType
    {
        /// <summary>
        /// msoFillMixed
        /// </summary>
        msoFillMixed = -2,
        /// <summary>
        /// msoFillSolid
        /// </summary>
        msoFillSolid = 1,
        /// <summary>
        /// msoFillPatterned
        /// </summary>
        msoFillPatterned = 2,
        /// <summary>
        /// msoFillGradient
        /// </summary>
        msoFillGradient = 3,
        /// <summary>
        /// msoFillTextured
        /// </summary>
        msoFillTextured = 4,
        /// <summary>
        /// msoFillBackground
        /// </summary>
        msoFillBackground = 5,
        /// <summary>
        /// msoFillPicture
        /// </summary>
        msoFillPicture = 6,
    }
}
