namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Values must match Office's numbering from 0.
    /// </summary>
    public enum MsoHyperlinkType
    {
        msoHyperlinkRange = 0,
        msoHyperlinkShape = 1,
        msoHyperlinkInlineShape = 2
    }
}
