namespace Prirevia.Office.Framework.Word
{
    public enum WdHighAnsiText
    {
        /// <summary>
        /// Zero is FarEast, not auto detect. Auto detect is 2.
        /// </summary>
        wdHighAnsiIsFarEast = 0,
        wdHighAnsiIsHighAnsi = 1,
        wdAutoDetectHighAnsiFarEast = 2
    }
}
