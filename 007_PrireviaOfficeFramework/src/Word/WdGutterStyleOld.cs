namespace Prirevia.Office.Framework.Word
{
    public enum WdGutterStyleOld
    {
        /// <summary>
        /// Neither member is zero, so default(WdGutterStyleOld) is an unnamed value.
        /// </summary>
        wdGutterStyleLatin = -10,
        wdGutterStyleBidi = 2
    }
}
