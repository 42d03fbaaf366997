namespace Prirevia.Office.Framework.Word
{
    public enum WdFindWrap
    {
        /// <summary>
        /// Zero is Stop, which is also the default value of this enum.
        /// </summary>
        wdFindStop = 0,
        wdFindContinue = 1,
        wdFindAsk = 2
    }
}
