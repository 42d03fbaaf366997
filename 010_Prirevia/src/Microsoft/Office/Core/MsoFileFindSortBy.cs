using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// MsoFileFindSortBy
    /// </summary>
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoFileFindSortBy")]
    public enum MsoFileFindSortBy
    {
        /// <summary>
        /// msoFileFindSortbyAuthor
        /// </summary>
        msoFileFindSortbyAuthor = 1,
        /// <summary>
        /// msoFileFindSortbyDateCreated
        /// </summary>
        msoFileFindSortbyDateCreated = 2,
        /// <summary>
        /// msoFileFindSortbyLastSavedBy
        /// </summary>
        msoFileFindSortbyLastSavedBy = 3,
        /// <summary>
        /// msoFileFindSortbyDateSaved
        /// </summary>
        msoFileFindSortbyDateSaved = 4,
        /// <summary>
        /// msoFileFindSortbyFileName
        /// </summary>
        msoFileFindSortbyFileName = 5,
        /// <summary>
        /// msoFileFindSortbySize
        /// </summary>
        msoFileFindSortbySize = 6,
        /// <summary>
        /// msoFileFindSortbyTitle
        /// </summary>
        msoFileFindSortbyTitle = 7,
    }
}
