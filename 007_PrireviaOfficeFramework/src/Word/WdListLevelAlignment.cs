namespace Prirevia.Office.Framework.Word
{
    public enum WdListLevelAlignment
    {
        /// <summary>
        /// Same left, center, right order as WdHorizontalLineAlignment.
        /// </summary>
        wdListLevelAlignLeft = 0,
        wdListLevelAlignCenter = 1,
        wdListLevelAlignRight = 2
    }
}
