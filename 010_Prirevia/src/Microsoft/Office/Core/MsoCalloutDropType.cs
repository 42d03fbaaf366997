using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// MsoCalloutDropType
    /// </summary>
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoCalloutDropType")]
    public enum MsoCalloutDropType
    {
        /// <summary>
        /// msoCalloutDropMixed
        /// </summary>
        msoCalloutDropMixed = -2,
        /// <summary>
        /// msoCalloutDropCustom
        /// </summary>
        msoCalloutDropCustom = 1,
        /// <summary>
        /// msoCalloutDropTop
        /// </summary>
        msoCalloutDropTop = 2,
        /// <summary>
        /// msoCalloutDropCenter
        /// </summary>
        msoCalloutDropCenter = 3,
        /// <summary>
        /// msoCalloutDropBottom
        /// </summary>
        msoCalloutDropBottom = 4,
    }
}
