namespace Prirevia.Office.Framework.Core
{
    public enum MsoSyncStatusType
    {
        /// <summary>
        /// Values start at 0, so the default is msoSyncStatusNoSharedWorkspace, not Latest.
        /// </summary>
        msoSyncStatusNoSharedWorkspace = 0,
        msoSyncStatusLatest = 1,
        msoSyncStatusNewerAvailable = 2,
        msoSyncStatusLocalChanges = 3,
        msoSyncStatusConflict = 4,
        msoSyncStatusSuspended = 5,
        msoSyncStatusError = 6
    }
}
