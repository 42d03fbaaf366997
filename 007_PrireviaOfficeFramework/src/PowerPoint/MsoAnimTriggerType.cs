namespace Prirevia.Office.Framework.PowerPoint
{
    /// <summary>
    /// Specifies the trigger type for the animation effect. Read/write.
    /// </summary>
    public enum MsoAnimTriggerType
    {

        /// <summary>
        /// The animation has no trigger.
        /// </summary>
        msoAnimTriggerNone = 0,

        /// <summary>
        /// The animation begins when the user clicks the slide.
        /// </summary>
        msoAnimTriggerOnPageClick = 1,

        /// <summary>
        /// The animation begins simultaneously with the previous animation event.
        /// </summary>
        msoAnimTriggerWithPrevious = 2,

        /// <summary>
        /// The animation begins automatically after the previous effect in the animation sequence has finished.
        /// </summary>
        msoAnimTriggerAfterPrevious = 3,

        /// <summary>
        /// The animation begins when the user clicks the object.
        /// </summary>
        msoAnimTriggerOnShapeClick = 4,

        /// <summary>
        /// The animation has mixed animation trigger settings.
        /// </summary>
        msoAnimTriggerMixed = -1,
    }
}
