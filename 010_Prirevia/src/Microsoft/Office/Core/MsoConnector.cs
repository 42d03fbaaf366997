using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// MsoConnector
    /// </summary>
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoConnector")]
    public enum MsoConnector
    {
        /// <summary>
        /// msoConnectorAnd
        /// </summary>
        msoConnectorAnd = 1,
        /// <summary>
        /// msoConnectorOr
        /// </summary>
        msoConnectorOr = 2,
    }
}
