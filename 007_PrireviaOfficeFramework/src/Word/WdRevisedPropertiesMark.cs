namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// None is zero, so a default-initialized field means no mark.
    /// </summary>
    public enum WdRevisedPropertiesMark
    {
        wdRevisedPropertiesMarkNone = 0,
        wdRevisedPropertiesMarkBold = 1,
        wdRevisedPropertiesMarkItalic = 2,
        wdRevisedPropertiesMarkUnderline = 3,
        wdRevisedPropertiesMarkDoubleUnderline = 4,
        wdRevisedPropertiesMarkColorOnly = 5,
        wdRevisedPropertiesMarkStrikeThrough = 6
    }
}
