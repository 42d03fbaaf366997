namespace Prirevia.Office.Framework.PowerPoint
{
    /// <summary>
    /// Specifies the effect a shape has after it is animated. Read/write.
    /// </summary>
    public enum MsoAnimEffectAfter
    {

        /// <summary>
        /// Freeze after animation.
        /// </summary>
        msoAnimEffectAfterFreeze = 1,

        /// <summary>
        /// Remove after animation.
        /// </summary>
        msoAnimEffectAfterRemove = 2,

        /// <summary>
        /// Hold after animation.
        /// </summary>
        msoAnimEffectAfterHold = 3,

        /// <summary>
        /// Transition after animation.
        /// </summary>
        msoAnimEffectAfterTransition = 4,
    }
}
