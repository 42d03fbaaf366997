namespace Prirevia.Office.Framework.Word
{
    public enum WdReferenceKind
    {
        /// <summary>
        /// Zero, the default value, names no member. Positives skip 1 and 8 to 14.
        /// </summary>
        wdContentText = -1,
        wdNumberRelativeContext = -2,
        wdNumberNoContext = -3,
        wdNumberFullContext = -4,
        wdEntireCaption = 2,
        wdOnlyLabelAndNumber = 3,
        wdOnlyCaptionText = 4,
        wdFootnoteNumber = 5,
        wdEndnoteNumber = 6,
        wdPageNumber = 7,
        wdPosition = 15,
        wdFootnoteNumberFormatted = 16,
        wdEndnoteNumberFormatted = 17
    }
}
