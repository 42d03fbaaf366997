namespace Prirevia.Office.Framework.PowerPoint
{
    /// <summary>
    /// Specifies the effect a shape has after it's animation effect completes. Read/write.
    /// </summary>
    public enum MsoAnimAfterEffect
    {

        /// <summary>
        /// The shape has no after effect.
        /// </summary>
        msoAnimAfterEffectNone = 0,

        /// <summary>
        /// The shape dims (changes to the dim color) after being animated.
        /// </summary>
        msoAnimAfterEffectDim = 1,

        /// <summary>
        /// The shape is hidden after it has been animated.
        /// </summary>
        msoAnimAfterEffectHide = 2,

        /// <summary>
        /// The shape is hidden when the user clicks the mouse button.
        /// </summary>
        msoAnimAfterEffectHideOnNextClick = 3,

        /// <summary>
        /// The shape has mixed animation after effect settings.
        /// </summary>
        msoAnimAfterEffectMixed = -1,
    }
}
