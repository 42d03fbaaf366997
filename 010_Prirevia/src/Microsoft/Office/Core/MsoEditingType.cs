using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// MsoEditingType
    /// </summary>
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoEditingType")]
    public enum MsoEditingType
    {
        /// <summary>
        /// msoEditingAuto
        /// </summary>
        msoEditingAuto = 0,
        /// <summary>
        /// msoEditingCorner
        /// </summary>
        msoEditingCorner = 1,
        /// <summary>
        /// msoEditingSmooth
        /// </summary>
        msoEditingSmooth = 2,
        /// <summary>
        /// msoEditingSymmetric
        /// </summary>
        msoEditingSymmetric = 3,
    }
}
