namespace Prirevia.Office.Framework.PowerPoint
{
    /// <summary>
    /// Specifies the type of command.
    /// </summary>
    public enum MsoAnimCommandType
    {

        /// <summary>
        /// Event command.
        /// </summary>
        msoAnimCommandTypeEvent = 0,

        /// <summary>
        /// Call command.
        /// </summary>
        msoAnimCommandTypeCall = 1,

        /// <summary>
        /// Verb command.
        /// </summary>
        msoAnimCommandTypeVerb = 2,
    }
}
