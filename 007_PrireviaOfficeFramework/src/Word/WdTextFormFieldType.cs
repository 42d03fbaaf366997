namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Regular text is zero; calculation is the highest value, five.
    /// </summary>
    public enum WdTextFormFieldType
    {
        wdRegularText = 0,
        wdNumberText = 1,
        wdDateText = 2,
        wdCurrentDateText = 3,
        wdCurrentTimeText = 4,
        wdCalculationText = 5
    }
}
