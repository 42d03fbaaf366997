// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Word's interop declares Template with ComImport and Guid attributes. This stub omits both.
    /// </summary>
    public interface Template
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        global::Microsoft.Office.Interop.Word.AutoTextEntries AutoTextEntries { get; }
        object BuiltInDocumentProperties { get; }
        int Creator { get; }
        object CustomDocumentProperties { get; }
        global::Microsoft.Office.Interop.Word.WdFarEastLineBreakLanguageID FarEastLineBreakLanguage { get; set; }
        global::Microsoft.Office.Interop.Word.WdFarEastLineBreakLevel FarEastLineBreakLevel { get; set; }
        string FullName { get; }
        global::Microsoft.Office.Interop.Word.WdJustificationMode JustificationMode { get; set; }
        bool KerningByAlgorithm { get; set; }
        global::Microsoft.Office.Interop.Word.WdLanguageID LanguageID { get; set; }
        global::Microsoft.Office.Interop.Word.WdLanguageID LanguageIDFarEast { get; set; }
        global::Microsoft.Office.Interop.Word.ListTemplates ListTemplates { get; }
        string Name { get; }
        string NoLineBreakAfter { get; set; }
        string NoLineBreakBefore { get; set; }
        int NoProofing { get; set; }
        object Parent { get; }
        string Path { get; }
        bool Saved { get; set; }
        global::Microsoft.Office.Interop.Word.WdTemplateType Type { get; }
        global::Microsoft.Office.Interop.Word.Document OpenAsDocument();
        void Save();
    }
}
