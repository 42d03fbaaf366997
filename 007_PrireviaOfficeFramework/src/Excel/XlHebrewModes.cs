namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// Members are numbered 0 through 3 in declaration order, without gaps.
    /// </summary>
    public enum XlHebrewModes
    {
        xlHebrewFullScript = 0,
        xlHebrewPartialScript = 1,
        xlHebrewMixedScript = 2,
        xlHebrewMixedAuthorizedScript = 3
    }
}
