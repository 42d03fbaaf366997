namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Document97 and Template97 repeat Document and Template; EncodedText repeats UnicodeText.
    /// </summary>
    public enum WdOpenFormat
    {
        /// <summary>
        /// Zero is Auto, which is also default(WdOpenFormat).
        /// </summary>
        wdOpenFormatAuto = 0,
        wdOpenFormatDocument = 1,
        /// <summary>
        /// Because of the duplicate values, ToString and Enum.GetName may return either alias, so
        /// compare by value.
        /// </summary>
        wdOpenFormatDocument97 = 1,
        wdOpenFormatTemplate = 2,
        wdOpenFormatTemplate97 = 2,
        wdOpenFormatRTF = 3,
        wdOpenFormatText = 4,
        wdOpenFormatUnicodeText = 5,
        wdOpenFormatEncodedText = 5,
        wdOpenFormatAllWord = 6,
        wdOpenFormatWebPages = 7,
        wdOpenFormatXML = 8,
        wdOpenFormatXMLDocument = 9,
        wdOpenFormatXMLDocumentMacroEnabled = 10,
        wdOpenFormatXMLTemplate = 11,
        wdOpenFormatXMLTemplateMacroEnabled = 12,
        wdOpenFormatAllWordTemplates = 13,
        /// <summary>
        /// 14 to 17 repeat the order of 9 to 12: document, macro-enabled document, template,
        /// macro-enabled template.
        /// </summary>
        wdOpenFormatXMLDocumentSerialized = 14,
        wdOpenFormatXMLDocumentMacroEnabledSerialized = 15,
        wdOpenFormatXMLTemplateSerialized = 16,
        wdOpenFormatXMLTemplateMacroEnabledSerialized = 17,
        wdOpenFormatOpenDocumentText = 18
    }
}
