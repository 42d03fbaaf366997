namespace Prirevia.Office.Framework.Word
{
    public enum WdOrientation
    {
        /// <summary>
        /// Zero, so default(WdOrientation) is portrait.
        /// </summary>
        wdOrientPortrait = 0,
        wdOrientLandscape = 1
    }
}
