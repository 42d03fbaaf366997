namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// All four codes are negative, so a default value of 0 matches no direction.
    /// </summary>
    public enum XlDirection
    {
        xlDown = -4121,
        xlToLeft = -4159,
        xlToRight = -4161,
        xlUp = -4162
    }
}
