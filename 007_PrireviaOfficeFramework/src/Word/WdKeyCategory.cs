namespace Prirevia.Office.Framework.Word
{
    public enum WdKeyCategory
    {
        /// <summary>
        /// Nil is -1. Zero is Disable, not Nil.
        /// </summary>
        wdKeyCategoryNil = -1,
        wdKeyCategoryDisable = 0,
        wdKeyCategoryCommand = 1,
        wdKeyCategoryMacro = 2,
        wdKeyCategoryFont = 3,
        wdKeyCategoryAutoText = 4,
        wdKeyCategoryStyle = 5,
        wdKeyCategorySymbol = 6,
        wdKeyCategoryPrefix = 7
    }
}
