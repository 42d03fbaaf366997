namespace Prirevia.Office.Framework.Core
{
    public enum MsoSortOrder
    {
        /// <summary>
        /// default(MsoSortOrder) is 0, which names neither Ascending nor Descending.
        /// </summary>
        msoSortOrderAscending = 1,
        msoSortOrderDescending = 2
    }
}
