namespace Prirevia.Office.Framework.Core
{
    public enum MsoPresetExtrusionDirection
    {
        msoPresetExtrusionDirectionMixed = -2,
        /// <summary>
        /// Values 1 to 9 form a three by three grid read row by row, with None at 5 in the centre.
        /// </summary>
        msoExtrusionBottomRight = 1,
        msoExtrusionBottom = 2,
        msoExtrusionBottomLeft = 3,
        msoExtrusionRight = 4,
        msoExtrusionNone = 5,
        msoExtrusionLeft = 6,
        msoExtrusionTopRight = 7,
        msoExtrusionTop = 8,
        msoExtrusionTopLeft = 9
    }
}
