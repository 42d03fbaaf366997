namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// The codes fall by one per step from -2 to -10; none is 0.
    /// </summary>
    public enum XlDisplayUnit
    {
        xlHundreds = -2,
        xlThousands = -3,
        xlTenThousands = -4,
        xlHundredThousands = -5,
        xlMillions = -6,
        xlTenMillions = -7,
        xlHundredMillions = -8,
        xlThousandMillions = -9,
        xlMillionMillions = -10
    }
}
