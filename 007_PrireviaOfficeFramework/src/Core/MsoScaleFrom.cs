namespace Prirevia.Office.Framework.Core
{
    public enum MsoScaleFrom
    {
        /// <summary>
        /// Values start at 0, so default(MsoScaleFrom) is msoScaleFromTopLeft.
        /// </summary>
        msoScaleFromTopLeft = 0,
        msoScaleFromMiddle = 1,
        msoScaleFromBottomRight = 2
    }
}
