using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// MsoColorType
    /// </summary>
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoColorType")]
    public enum MsoColorType
    {
        /// <summary>
        /// msoColorTypeMixed
        /// </summary>
        msoColorTypeMixed = -2,
        /// <summary>
        /// msoColorTypeRGB
        /// </summary>
        msoColorTypeRGB = 1,
        /// <summary>
        /// msoColorTypeScheme
        /// </summary>
        msoColorTypeScheme = 2,
        /// <summary>
        /// msoColorTypeCMYK
        /// </summary>
        msoColorTypeCMYK = 3,
        /// <summary>
        /// msoColorTypeCMS
        /// </summary>
        msoColorTypeCMS = 4,
        /// <summary>
        /// msoColorTypeInk
        /// </summary>
        msoColorTypeInk = 5,
    }
}
