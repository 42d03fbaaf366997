using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// MsoConnectorType
    /// </summary>
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoConnectorType")]
    public enum MsoConnectorType
    {
        /// <summary>
        /// msoConnectorTypeMixed
        /// </summary>
        msoConnectorTypeMixed = -2,
        /// <summary>
        /// msoConnectorStraight
        /// </summary>
        msoConnectorStraight = 1,
        /// <summary>
        /// msoConnectorElbow
        /// </summary>
        msoConnectorElbow = 2,
        /// <summary>
        /// msoConnectorCurve
        /// </summary>
        msoConnectorCurve = 3,
    }
}
