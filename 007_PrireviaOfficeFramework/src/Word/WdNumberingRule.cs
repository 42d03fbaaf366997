namespace Prirevia.Office.Framework.Word
{
    public enum WdNumberingRule
    {
        /// <summary>
        /// Zero is continuous numbering, which is also the default value of this enum.
        /// </summary>
        wdRestartContinuous = 0,
        wdRestartSection = 1,
        wdRestartPage = 2
    }
}
