namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Zero is female, not unknown, so an unset field reads as female.
    /// </summary>
    public enum WdSalutationGender
    {
        wdGenderFemale = 0,
        wdGenderMale = 1,
        wdGenderNeutral = 2,
        wdGenderUnknown = 3
    }
}
