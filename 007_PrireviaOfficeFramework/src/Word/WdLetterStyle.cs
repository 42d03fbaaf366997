namespace Prirevia.Office.Framework.Word
{
    public enum WdLetterStyle
    {
        /// <summary>
        /// Zero is full block, which is also the default value of this enum.
        /// </summary>
        wdFullBlock = 0,
        wdModifiedBlock = 1,
        wdSemiBlock = 2
    }
}
