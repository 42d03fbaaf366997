using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// MsoControlOLEUsage
    /// </summary>
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoControlOLEUsage")]
    public enum MsoControlOLEUsage
    {
        /// <summary>
        /// msoControlOLEUsageNeither
        /// </summary>
        msoControlOLEUsageNeither = 0,
        /// <summary>
        /// msoControlOLEUsageServer
        /// </summary>
        msoControlOLEUsageServer = 1,
        /// <summary>
        /// msoControlOLEUsageClient
        /// </summary>
        msoControlOLEUsageClient = 2,
        /// <summary>
        /// msoControlOLEUsageBoth
        /// </summary>
        msoControlOLEUsageBoth = 3,
    }
}
