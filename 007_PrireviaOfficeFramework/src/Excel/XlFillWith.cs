namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// -4104 is shared with xlDisplayShapes; no member is 0.
    /// </summary>
    public enum XlFillWith
    {
        xlFillWithAll = -4104,
        xlFillWithContents = 2,
        xlFillWithFormats = -4122
    }
}
