namespace Prirevia.Office.Framework.Word
{
    public enum WdMeasurementUnits
    {
        /// <summary>
        /// Zero is inches, the default value. Values 0 to 4 have no gaps.
        /// </summary>
        wdInches = 0,
        wdCentimeters = 1,
        wdMillimeters = 2,
        wdPoints = 3,
        wdPicas = 4
    }
}
