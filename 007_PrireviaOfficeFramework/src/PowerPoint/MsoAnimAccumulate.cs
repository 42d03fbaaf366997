namespace Prirevia.Office.Framework.PowerPoint
{
    /// <summary>
    /// Specifies how motion accumulates with repeated play. Read/write.
    /// </summary>
    public enum MsoAnimAccumulate
    {

        /// <summary>
        /// No accumulate.
        /// </summary>
        msoAnimAccumulateNone = 1,

        /// <summary>
        /// Animation accumulates with repeated play.
        /// </summary>
        msoAnimAccumulateAlways = 2,
    }
}
