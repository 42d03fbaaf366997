namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// xlDone is 0, so a default value reads as xlDone; the others are 1 and 2.
    /// </summary>
    public enum XlCalculationState
    {
        xlCalculating = 1,
        xlDone = 0,
        xlPending = 2
    }
}
