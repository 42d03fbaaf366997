namespace Prirevia.Office.Framework.Core
{
    public enum MsoPresetLightingDirection
    {
        msoPresetLightingDirectionMixed = -2,
        /// <summary>
        /// Values 1 to 9 run row by row from top-left to bottom-right, with None at 5 in the
        /// centre.
        /// </summary>
        msoLightingTopLeft = 1,
        msoLightingTop = 2,
        msoLightingTopRight = 3,
        msoLightingLeft = 4,
        msoLightingNone = 5,
        msoLightingRight = 6,
        msoLightingBottomLeft = 7,
        msoLightingBottom = 8,
        msoLightingBottomRight = 9
    }
}
