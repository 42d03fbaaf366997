namespace Prirevia.Office.Framework.Word
{
    public enum WdJustificationMode
    {
        /// <summary>
        /// Zero is Expand, which is also the default value of this enum.
        /// </summary>
        wdJustificationModeExpand = 0,
        wdJustificationModeCompress = 1,
        wdJustificationModeCompressKana = 2
    }
}
