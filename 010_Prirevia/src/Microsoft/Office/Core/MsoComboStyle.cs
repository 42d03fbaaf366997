using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// MsoComboStyle
    /// </summary>
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoComboStyle")]
    public enum MsoComboStyle
    {
        /// <summary>
        /// msoComboNormal
        /// </summary>
        msoComboNormal = 0,
        /// <summary>
        /// msoComboLabel
        /// </summary>
        msoComboLabel = 1,
    }
}
