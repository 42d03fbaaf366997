namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Linked is zero, so an unset field means a linked sheet.
    /// </summary>
    public enum WdStyleSheetLinkType
    {
        wdStyleSheetLinkTypeLinked = 0,
        wdStyleSheetLinkTypeImported = 1
    }
}
