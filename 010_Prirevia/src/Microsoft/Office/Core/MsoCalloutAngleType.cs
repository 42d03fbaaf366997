using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// MsoCalloutAngleType
    /// </summary>
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoCalloutAngleType")]
    public enum MsoCalloutAngleType
    {
        /// <summary>
        /// msoCalloutAngleMixed
        /// </summary>
        msoCalloutAngleMixed = -2,
        /// <summary>
        /// msoCalloutAngleAutomatic
        /// </summary>
        msoCalloutAngleAutomatic = 1,
        /// <summary>
        /// msoCalloutAngle30
        /// </summary>
        msoCalloutAngle30 = 2,
        /// <summary>
        /// msoCalloutAngle45
        /// </summary>
        msoCalloutAngle45 = 3,
        /// <summary>
        /// msoCalloutAngle60
        /// </summary>
        msoCalloutAngle60 = 4,
        /// <summary>
        /// msoCalloutAngle90
        /// </summary>
        msoCalloutAngle90 = 5,
    }
}
