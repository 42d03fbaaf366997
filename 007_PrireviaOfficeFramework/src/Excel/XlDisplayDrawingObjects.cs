namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// -4104 is shared with xlFillWithAll; no member is 0.
    /// </summary>
    public enum XlDisplayDrawingObjects
    {
        xlDisplayShapes = -4104,
        xlHide = 3,
        xlPlaceholders = 2
    }
}
