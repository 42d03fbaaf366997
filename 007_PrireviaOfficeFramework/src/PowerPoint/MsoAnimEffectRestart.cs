namespace Prirevia.Office.Framework.PowerPoint
{
    /// <summary>
    /// Specifies the animation effect restart behavior. Read/write.
    /// </summary>
    public enum MsoAnimEffectRestart
    {

        /// <summary>
        /// The animation effect restart behavior is set to always.
        /// </summary>
        msoAnimEffectRestartAlways = 1,

        /// <summary>
        /// The animation effect restart behavior is set when off.
        /// </summary>
        msoAnimEffectRestartWhenOff = 2,

        /// <summary>
        /// The animation effect restart behavior is set never restart.
        /// </summary>
        msoAnimEffectRestartNever = 3,
    }
}
