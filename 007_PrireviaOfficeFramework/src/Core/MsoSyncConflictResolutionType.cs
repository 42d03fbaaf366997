namespace Prirevia.Office.Framework.Core
{
    public enum MsoSyncConflictResolutionType
    {
        /// <summary>
        /// Values start at 0, so default(MsoSyncConflictResolutionType) is
        /// msoSyncConflictClientWins.
        /// </summary>
        msoSyncConflictClientWins = 0,
        msoSyncConflictServerWins = 1,
        msoSyncConflictMerge = 2
    }
}
