namespace Prirevia.Office.Framework.Word
{
    public enum WdHorizontalLineWidthType
    {
        /// <summary>
        /// Both values are negative, so zero, the default value, has no member.
        /// </summary>
        wdHorizontalLinePercentWidth = -1,
        wdHorizontalLineFixedWidth = -2
    }
}
