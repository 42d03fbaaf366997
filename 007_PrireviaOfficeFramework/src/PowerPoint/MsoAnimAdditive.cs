namespace Prirevia.Office.Framework.PowerPoint
{
    /// <summary>
    /// Specifies whether motion is added to the default location or to the current location of the shape or object. Read/write.
    /// </summary>
    public enum MsoAnimAdditive
    {

        /// <summary>
        /// Adds motion to the default location.
        /// </summary>
        msoAnimAdditiveAddBase = 1,

        /// <summary>
        /// Adds motion to the current location.
        /// </summary>
        msoAnimAdditiveAddSum = 2,
    }
}
