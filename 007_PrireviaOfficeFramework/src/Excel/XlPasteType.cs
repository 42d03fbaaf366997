namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// Small positive values from 6 to 14 sit beside large negatives. Values 9 and 10 are unused.
    /// </summary>
    public enum XlPasteType
    {
        xlPasteAll = -4104,
        xlPasteAllExceptBorders = 7,
        xlPasteFormats = -4122,
        xlPasteFormulas = -4123,
        xlPasteComments = -4144,
        xlPasteValues = -4163,
        xlPasteColumnWidths = 8,
        xlPasteValidation = 6,
        xlPasteFormulasAndNumberFormats = 11,
        xlPasteValuesAndNumberFormats = 12,
        xlPasteAllUsingSourceTheme = 13,
        xlPasteAllMergingConditionalFormats = 14
    }
}
