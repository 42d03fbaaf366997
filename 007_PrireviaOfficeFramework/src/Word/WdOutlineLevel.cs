namespace Prirevia.Office.Framework.Word
{
    public enum WdOutlineLevel
    {
        /// <summary>
        /// Levels 1 to 9 equal their numbers. Zero has no member, and body text is 10.
        /// </summary>
        wdOutlineLevel1 = 1,
        wdOutlineLevel2 = 2,
        wdOutlineLevel3 = 3,
        wdOutlineLevel4 = 4,
        wdOutlineLevel5 = 5,
        wdOutlineLevel6 = 6,
        wdOutlineLevel7 = 7,
        wdOutlineLevel8 = 8,
        wdOutlineLevel9 = 9,
        wdOutlineLevelBodyText = 10
    }
}
