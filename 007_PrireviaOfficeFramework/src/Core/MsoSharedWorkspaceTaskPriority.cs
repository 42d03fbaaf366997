namespace Prirevia.Office.Framework.Core
{
    public enum MsoSharedWorkspaceTaskPriority
    {
        /// <summary>
        /// High has the lowest value, 1, and Low has the highest, 3.
        /// </summary>
        msoSharedWorkspaceTaskPriorityHigh = 1,
        msoSharedWorkspaceTaskPriorityNormal = 2,
        msoSharedWorkspaceTaskPriorityLow = 3
    }
}
