namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// xlX is negative while xlY is 1; no member is 0.
    /// </summary>
    public enum XlErrorBarDirection
    {
        xlX = -4168,
        xlY = 1
    }
}
