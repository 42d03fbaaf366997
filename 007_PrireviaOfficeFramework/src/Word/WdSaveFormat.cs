namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// The 97 names repeat Document and Template, and EncodedText repeats UnicodeText.
    /// </summary>
    public enum WdSaveFormat
    {
        wdFormatDocument = 0,
        /// <summary>
        /// Because names share values, ToString on a shared value may return either name; compare
        /// values, not names.
        /// </summary>
        wdFormatDocument97 = 0,
        wdFormatTemplate = 1,
        wdFormatTemplate97 = 1,
        wdFormatText = 2,
        wdFormatTextLineBreaks = 3,
        wdFormatDOSText = 4,
        wdFormatDOSTextLineBreaks = 5,
        wdFormatRTF = 6,
        wdFormatUnicodeText = 7,
        wdFormatEncodedText = 7,
        wdFormatHTML = 8,
        wdFormatWebArchive = 9,
        wdFormatFilteredHTML = 10,
        wdFormatXML = 11,
        wdFormatXMLDocument = 12,
        wdFormatXMLDocumentMacroEnabled = 13,
        wdFormatXMLTemplate = 14,
        wdFormatXMLTemplateMacroEnabled = 15,
        /// <summary>
        /// DocumentDefault has its own number, 16, not the 0 of wdFormatDocument.
        /// </summary>
        wdFormatDocumentDefault = 16,
        wdFormatPDF = 17,
        wdFormatXPS = 18,
        wdFormatFlatXML = 19,
        wdFormatFlatXMLMacroEnabled = 20,
        wdFormatFlatXMLTemplate = 21,
        wdFormatFlatXMLTemplateMacroEnabled = 22,
        wdFormatOpenDocumentText = 23,
        wdFormatStrictOpenXMLDocument = 24
    }
}
