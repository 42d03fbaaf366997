namespace Prirevia.Office.Framework.Word
{
    public enum WdIndexType
    {
        /// <summary>
        /// Zero is indent, the default value. Run-in is 1.
        /// </summary>
        wdIndexIndent = 0,
        wdIndexRunin = 1
    }
}
