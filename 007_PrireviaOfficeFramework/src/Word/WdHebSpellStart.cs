namespace Prirevia.Office.Framework.Word
{
    public enum WdHebSpellStart
    {
        /// <summary>
        /// Zero is full script, which is also the default value of this enum.
        /// </summary>
        wdFullScript = 0,
        wdPartialScript = 1,
        wdMixedScript = 2,
        wdMixedAuthorizedScript = 3
    }
}
