namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Higher and lower are negative while highest is 1 and lowest 0, so ordering by value
    /// misleads.
    /// </summary>
    public enum WdStyleSheetPrecedence
    {
        wdStyleSheetPrecedenceHigher = -1,
        wdStyleSheetPrecedenceLower = -2,
        wdStyleSheetPrecedenceHighest = 1,
        wdStyleSheetPrecedenceLowest = 0
    }
}
