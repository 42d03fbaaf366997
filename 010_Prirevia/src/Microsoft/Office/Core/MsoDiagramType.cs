using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// MsoDiagramType
    /// </summary>
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoDiagramType")]
    public enum MsoDiagramType
    {
        /// <summary>
        /// msoDiagramMixed
        /// </summary>
        msoDiagramMixed = -2,
        /// <summary>
        /// msoDiagramOrgChart
        /// </summary>
        msoDiagramOrgChart = 1,
        /// <summary>
        /// msoDiagramCycle
        /// </summary>
        msoDiagramCycle = 2,
        /// <summary>
        /// msoDiagramRadial
        /// </summary>
        msoDiagramRadial = 3,
        /// <summary>
        /// msoDiagramPyramid
        /// </summary>
        msoDiagramPyramid = 4,
        /// <summary>
        /// msoDiagramVenn
        /// </summary>
        msoDiagramVenn = 5,
        /// <summary>
        /// msoDiagramTarget
        /// </summary>
        msoDiagramTarget = 6,
    }
}
