namespace Prirevia.Office.Framework.Word
{
    public enum WdLetterheadLocation
    {
        /// <summary>
        /// Zero is Top, followed by Bottom, Left and Right in that order.
        /// </summary>
        wdLetterTop = 0,
        wdLetterBottom = 1,
        wdLetterLeft = 2,
        wdLetterRight = 3
    }
}
