namespace Prirevia.Office.Framework.Core
{
    public enum MsoLineStyle
    {
        /// <summary>
        /// Mixed is -2 and the other styles run 1 to 5, so 0 and -1 are unused.
        /// </summary>
        msoLineStyleMixed = -2,
        msoLineSingle = 1,
        msoLineThinThin = 2,
        msoLineThinThick = 3,
        msoLineThickThin = 4,
        msoLineThickBetweenThin = 5
    }
}
