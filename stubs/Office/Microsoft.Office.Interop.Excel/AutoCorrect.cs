// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface AutoCorrect
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        bool AutoExpandListRange { get; set; }
        bool CapitalizeNamesOfDays { get; set; }
        bool CorrectCapsLock { get; set; }
        bool CorrectSentenceCap { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        bool DisplayAutoCorrectOptions { get; set; }
        bool ReplaceText { get; set; }
        bool TwoInitialCapitals { get; set; }
        object AddReplacement(string What, string Replacement);
        object DeleteReplacement(string What);
    }
}
