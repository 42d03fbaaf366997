namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Document is zero; template is the enum's only other value.
    /// </summary>
    public enum WdWindowType
    {
        wdWindowDocument = 0,
        wdWindowTemplate = 1
    }
}
