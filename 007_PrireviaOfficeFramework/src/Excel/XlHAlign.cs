namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// Small positive values sit beside large negative ones, so declaration order is not numeric
    /// order.
    /// </summary>
    public enum XlHAlign
    {
        xlHAlignCenter = -4108,
        xlHAlignCenterAcrossSelection = 7,
        xlHAlignDistributed = -4117,
        xlHAlignFill = 5,
        xlHAlignGeneral = 1,
        xlHAlignJustify = -4130,
        xlHAlignLeft = -4131,
        xlHAlignRight = -4152
    }
}
