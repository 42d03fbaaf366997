namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Auto is zero, so a fresh field means automatic height.
    /// </summary>
    public enum WdRowHeightRule
    {
        wdRowHeightAuto = 0,
        wdRowHeightAtLeast = 1,
        wdRowHeightExactly = 2
    }
}
