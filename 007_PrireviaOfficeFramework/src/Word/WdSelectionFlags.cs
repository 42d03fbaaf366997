namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Flags: a selection's flags are the sum of these bits.
    /// </summary>
    public enum WdSelectionFlags
    {
        wdSelStartActive = 1,
        wdSelAtEOL = 2,
        wdSelOvertype = 4,
        wdSelActive = 8,
        wdSelReplace = 16
    }
}
