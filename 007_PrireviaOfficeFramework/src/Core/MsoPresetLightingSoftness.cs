namespace Prirevia.Office.Framework.Core
{
    public enum MsoPresetLightingSoftness
    {
        msoPresetLightingSoftnessMixed = -2,
        /// <summary>
        /// The members run Dim 1 to Bright 3, and no member is 0.
        /// </summary>
        msoLightingDim = 1,
        msoLightingNormal = 2,
        msoLightingBright = 3
    }
}
