namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// SCTC is zero and Auto is two, so an unset field is not Auto.
    /// </summary>
    public enum WdTCSCConverterDirection
    {
        wdTCSCConverterDirectionSCTC = 0,
        wdTCSCConverterDirectionTCSC = 1,
        wdTCSCConverterDirectionAuto = 2
    }
}
