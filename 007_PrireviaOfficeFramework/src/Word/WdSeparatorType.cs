namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Hyphen is zero, so an unset field picks the hyphen.
    /// </summary>
    public enum WdSeparatorType
    {
        wdSeparatorHyphen = 0,
        wdSeparatorPeriod = 1,
        wdSeparatorColon = 2,
        wdSeparatorEmDash = 3,
        wdSeparatorEnDash = 4
    }
}
