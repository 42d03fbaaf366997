namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// xlNoKey is 0, so default(XlCalculationInterruptKey) reads as xlNoKey.
    /// </summary>
    public enum XlCalculationInterruptKey
    {
        xlAnyKey = 2,
        xlEscKey = 1,
        xlNoKey = 0
    }
}
