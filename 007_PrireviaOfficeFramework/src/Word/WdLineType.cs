namespace Prirevia.Office.Framework.Word
{
    public enum WdLineType
    {
        /// <summary>
        /// Zero is text line, the default value. Table row is 1.
        /// </summary>
        wdTextLine = 0,
        wdTableRow = 1
    }
}
