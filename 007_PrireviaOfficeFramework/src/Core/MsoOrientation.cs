namespace Prirevia.Office.Framework.Core
{
    public enum MsoOrientation
    {
        /// <summary>
        /// No member is 0, so default(MsoOrientation) matches no named value.
        /// </summary>
        msoOrientationMixed = -2,
        msoOrientationHorizontal = 1,
        msoOrientationVertical = 2
    }
}
