/*
 * Bookmark sort order: by name (0, the default) or by location (1).
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdBookmarkSortBy
    {
        wdSortByName = 0,
        wdSortByLocation = 1,
    }
}
