namespace Prirevia.Office.Framework.Word
{
    public enum WdGutterStyle
    {
        /// <summary>
        /// Zero is Left. Right is 2, after Top, not next to Left.
        /// </summary>
        wdGutterPosLeft = 0,
        wdGutterPosTop = 1,
        wdGutterPosRight = 2
    }
}
