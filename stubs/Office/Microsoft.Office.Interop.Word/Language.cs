// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Language
    {
        global::Microsoft.Office.Interop.Word.Dictionary ActiveGrammarDictionary { get; }
        global::Microsoft.Office.Interop.Word.Dictionary ActiveHyphenationDictionary { get; }
        global::Microsoft.Office.Interop.Word.Dictionary ActiveSpellingDictionary { get; }
        global::Microsoft.Office.Interop.Word.Dictionary ActiveThesaurusDictionary { get; }
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Creator { get; }
        string DefaultWritingStyle { get; set; }
        global::Microsoft.Office.Interop.Word.WdLanguageID ID { get; }
        string Name { get; }
        string NameLocal { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.WdDictionaryType SpellingDictionaryType { get; set; }
        object WritingStyleList { get; }
    }
}
