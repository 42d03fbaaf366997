namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// Medium is a shared negative constant; the other weights are small positive numbers.
    /// </summary>
    public enum XlBorderWeight
    {
        xlHairline = 1,
        xlMedium = -4138,
        xlThick = 4,
        xlThin = 2
    }
}
