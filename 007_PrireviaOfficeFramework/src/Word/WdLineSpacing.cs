namespace Prirevia.Office.Framework.Word
{
    public enum WdLineSpacing
    {
        /// <summary>
        /// Zero is single spacing, which is also the default value of this enum.
        /// </summary>
        wdLineSpaceSingle = 0,
        wdLineSpace1pt5 = 1,
        wdLineSpaceDouble = 2,
        wdLineSpaceAtLeast = 3,
        wdLineSpaceExactly = 4,
        wdLineSpaceMultiple = 5
    }
}
