namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Informal is zero, so an unset field reads as informal, not other.
    /// </summary>
    public enum WdSalutationType
    {
        wdSalutationInformal = 0,
        wdSalutationFormal = 1,
        wdSalutationBusiness = 2,
        wdSalutationOther = 3
    }
}
