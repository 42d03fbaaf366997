using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// MsoExtrusionColorType
    /// </summary>
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoExtrusionColorType")]
    public enum MsoExtrusionColorType
    {
        /// <summary>
        /// msoExtrusionColorTypeMixed
        /// </summary>
        msoExtrusionColorTypeMixed = -2,
        /// <summary>
        /// msoExtrusionColorAutomatic
        /// </summary>
        msoExtrusionColorAutomatic = 1,
        /// <summary>
        /// msoExtrusionColorCustom
        /// </summary>
        msoExtrusionColorCustom = 2,
    }
}
