namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// -2 is the mixed value. The others start at 1, so the default 0 is unnamed.
    /// </summary>
    public enum MsoGradientColorType
    {
        msoGradientColorMixed = -2,
        msoGradientOneColor = 1,
        msoGradientTwoColors = 2,
        msoGradientPresetColors = 3,
        msoGradientMultiColor = 4
    }
}
