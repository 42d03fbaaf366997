namespace Prirevia.Office.Framework.PowerPoint
{
    /// <summary>
    /// Specifies the type of animation
    /// </summary>
    public enum MsoAnimType
    {

        /// <summary>
        /// No animation
        /// </summary>
        msoAnimTypeNone = 0,

        /// <summary>
        /// Motion animation
        /// </summary>
        msoAnimTypeMotion = 1,

        /// <summary>
        /// Color animation
        /// </summary>
        msoAnimTypeColor = 2,

        /// <summary>
        /// Scale animation
        /// </summary>
        msoAnimTypeScale = 3,

        /// <summary>
        /// Rotation animation
        /// </summary>
        msoAnimTypeRotation = 4,

        /// <summary>
        /// Property animation
        /// </summary>
        msoAnimTypeProperty = 5,

        /// <summary>
        /// Command animation
        /// </summary>
        msoAnimTypeCommand = 6,

        /// <summary>
        /// Filter animation
        /// </summary>
        msoAnimTypeFilter = 7,

        /// <summary>
        /// Set animation
        /// </summary>
        msoAnimTypeSet = 8,

        /// <summary>
        /// Mixed animation
        /// </summary>
        msoAnimTypeMixed = -2,
    }
}
