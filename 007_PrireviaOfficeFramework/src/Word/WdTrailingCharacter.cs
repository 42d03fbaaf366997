namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Tab is zero and None is two, so an unset field means a tab.
    /// </summary>
    public enum WdTrailingCharacter
    {
        wdTrailingTab = 0,
        wdTrailingSpace = 1,
        wdTrailingNone = 2
    }
}
