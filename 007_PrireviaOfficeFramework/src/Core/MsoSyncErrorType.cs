namespace Prirevia.Office.Framework.Core
{
    public enum MsoSyncErrorType
    {
        /// <summary>
        /// msoSyncErrorNone is 0, so default(MsoSyncErrorType) is msoSyncErrorNone.
        /// </summary>
        msoSyncErrorNone = 0,
        msoSyncErrorUnauthorizedUser = 1,
        msoSyncErrorCouldNotConnect = 2,
        msoSyncErrorOutOfSpace = 3,
        msoSyncErrorFileNotFound = 4,
        msoSyncErrorFileTooLarge = 5,
        msoSyncErrorFileInUse = 6,
        msoSyncErrorVirusUpload = 7,
        msoSyncErrorVirusDownload = 8,
        msoSyncErrorUnknownUpload = 9,
        msoSyncErrorUnknownDownload = 10,
        msoSyncErrorCouldNotOpen = 11,
        msoSyncErrorCouldNotUpdate = 12,
        msoSyncErrorCouldNotCompare = 13,
        msoSyncErrorCouldNotResolve = 14,
        msoSyncErrorNoNetwork = 15,
        /// <summary>
        /// Unknown at 16 is the highest value, and it is separate from UnknownUpload (9) and
        /// UnknownDownload (10).
        /// </summary>
        msoSyncErrorUnknown = 16
    }
}
