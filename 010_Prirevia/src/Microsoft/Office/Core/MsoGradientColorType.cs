using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// MsoGradientColorType
    /// </summary>
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoGradientColorType")]
    public enum MsoGradientColorType
    {
        /// <summary>
        /// msoGradientColorMixed
        /// </summary>
        msoGradientColorMixed = -2,
        /// <summary>
        /// msoGradientOneColor
        /// </summary>
        msoGradientOneColor = 1,
        /// <summary>
        /// msoGradientTwoColors
        /// </summary>
        msoGradientTwoColors = 2,
        /// <summary>
        /// msoGradientPresetColors
        /// </summary>
        msoGradientPresetColors = 3,
        /// <summary>
        /// msoGradientMultiColor
        /// </summary>
        msoGradientMultiColor = 4,
    }
}
