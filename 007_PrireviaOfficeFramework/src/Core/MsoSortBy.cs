namespace Prirevia.Office.Framework.Core
{
    public enum MsoSortBy
    {
        /// <summary>
        /// msoSortByNone is 5, not 0, and no member has the value 0.
        /// </summary>
        msoSortByFileName = 1,
        msoSortBySize = 2,
        msoSortByFileType = 3,
        msoSortByLastModified = 4,
        msoSortByNone = 5
    }
}
