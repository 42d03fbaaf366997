namespace Prirevia.Office.Framework.Core
{
    public enum MsoSharedWorkspaceTaskStatus
    {
        /// <summary>
        /// Values start at 1, so 0 names no status.
        /// </summary>
        msoSharedWorkspaceTaskStatusNotStarted = 1,
        msoSharedWorkspaceTaskStatusInProgress = 2,
        msoSharedWorkspaceTaskStatusCompleted = 3,
        msoSharedWorkspaceTaskStatusDeferred = 4,
        msoSharedWorkspaceTaskStatusWaiting = 5
    }
}
