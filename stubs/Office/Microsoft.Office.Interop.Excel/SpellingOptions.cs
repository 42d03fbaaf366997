// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface SpellingOptions
    {
        global::Microsoft.Office.Interop.Excel.XlArabicModes ArabicModes { get; set; }
        int DictLang { get; set; }
        bool GermanPostReform { get; set; }
        global::Microsoft.Office.Interop.Excel.XlHebrewModes HebrewModes { get; set; }
        bool IgnoreCaps { get; set; }
        bool IgnoreFileNames { get; set; }
        bool IgnoreMixedDigits { get; set; }
        bool KoreanCombineAux { get; set; }
        bool KoreanProcessCompound { get; set; }
        bool KoreanUseAutoChangeList { get; set; }
        bool SuggestMainOnly { get; set; }
        string UserDict { get; set; }
    }
}
