namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Normal is zero, so an unset field means the normal template.
    /// </summary>
    public enum WdTemplateType
    {
        wdNormalTemplate = 0,
        wdGlobalTemplate = 1,
        wdAttachedTemplate = 2
    }
}
