namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Values run 1 to 12 with no gap. Zero, the default value, names no member.
    /// </summary>
    public enum WdBrowseTarget
    {
        wdBrowsePage = 1,
        wdBrowseSection = 2,
        wdBrowseComment = 3,
        wdBrowseFootnote = 4,
        wdBrowseEndnote = 5,
        wdBrowseField = 6,
        wdBrowseTable = 7,
        wdBrowseGraphic = 8,
        wdBrowseHeading = 9,
        wdBrowseEdit = 10,
        wdBrowseFind = 11,
        wdBrowseGoTo = 12
    }
}
