namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// Interface wrapper for WorksheetFunction interface. Only handed out by Application and
    /// Global; no caller uses a worksheet function through it.
    /// </summary>
    public interface WorksheetFunction
    {
    }
}
