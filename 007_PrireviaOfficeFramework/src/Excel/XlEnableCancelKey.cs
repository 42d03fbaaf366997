namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// xlDisabled is 0, so a default value reads as xlDisabled.
    /// </summary>
    public enum XlEnableCancelKey
    {
        xlDisabled = 0,
        xlErrorHandler = 2,
        xlInterrupt = 1
    }
}
