namespace Prirevia.Office.Framework.Word
{
    public enum WdPreferredWidthType
    {
        /// <summary>
        /// Starts at 1, so zero, the default value, names no width type.
        /// </summary>
        wdPreferredWidthAuto = 1,
        wdPreferredWidthPercent = 2,
        wdPreferredWidthPoints = 3
    }
}
