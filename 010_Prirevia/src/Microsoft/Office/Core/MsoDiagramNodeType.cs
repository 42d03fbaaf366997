using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// MsoDiagramNodeType
    /// </summary>
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoDiagramNodeType")]
    public enum MsoDiagramNodeType
    {
        /// <summary>
        /// msoDiagramNode
        /// </summary>
        msoDiagramNode = 1,
        /// <summary>
        /// msoDiagramAssistant
        /// </summary>
        msoDiagramAssistant = 2,
    }
}
