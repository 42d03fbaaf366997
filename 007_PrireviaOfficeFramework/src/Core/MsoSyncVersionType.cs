namespace Prirevia.Office.Framework.Core
{
    public enum MsoSyncVersionType
    {
        /// <summary>
        /// There are only two values, 0 and 1, so the default is msoSyncVersionLastViewed.
        /// </summary>
        msoSyncVersionLastViewed = 0,
        msoSyncVersionServer = 1
    }
}
