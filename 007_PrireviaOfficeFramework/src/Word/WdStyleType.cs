namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Numbers start at one, so zero names no style type.
    /// </summary>
    public enum WdStyleType
    {
        wdStyleTypeParagraph = 1,
        wdStyleTypeCharacter = 2,
        wdStyleTypeTable = 3,
        wdStyleTypeList = 4,
        wdStyleTypeParagraphOnly = 5,
        wdStyleTypeLinked = 6
    }
}
