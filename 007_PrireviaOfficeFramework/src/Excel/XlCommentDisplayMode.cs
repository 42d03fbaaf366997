namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// The values are -1, 0 and 1; xlNoIndicator is 0 and so is the default.
    /// </summary>
    public enum XlCommentDisplayMode
    {
        xlCommentAndIndicator = 1,
        xlCommentIndicatorOnly = -1,
        xlNoIndicator = 0
    }
}
