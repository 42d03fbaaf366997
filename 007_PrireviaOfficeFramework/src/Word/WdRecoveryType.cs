namespace Prirevia.Office.Framework.Word
{
    public enum WdRecoveryType
    {
        /// <summary>
        /// Zero is paste default. Values are sparse: 1 to 4, 9, 17, 18 and 21 have no member.
        /// </summary>
        wdPasteDefault = 0,
        wdSingleCellText = 5,
        wdSingleCellTable = 6,
        wdListContinueNumbering = 7,
        wdListRestartNumbering = 8,
        wdTableAppendTable = 10,
        wdTableInsertAsRows = 11,
        wdTableOriginalFormatting = 12,
        wdChartPicture = 13,
        wdChart = 14,
        wdChartLinked = 15,
        wdFormatOriginalFormatting = 16,
        wdUseDestinationStylesRecovery = 19,
        wdFormatSurroundingFormattingWithEmphasis = 20,
        wdFormatPlainText = 22,
        wdTableOverwriteCells = 23,
        wdListCombineWithExistingList = 24,
        wdListDontMerge = 25
    }
}
