// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface AutoCorrect
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        bool CorrectCapsLock { get; set; }
        bool CorrectDays { get; set; }
        bool CorrectHangulAndAlphabet { get; set; }
        bool CorrectInitialCaps { get; set; }
        bool CorrectKeyboardSetting { get; set; }
        bool CorrectSentenceCaps { get; set; }
        bool CorrectTableCells { get; set; }
        int Creator { get; }
        bool DisplayAutoCorrectOptions { get; set; }
        global::Microsoft.Office.Interop.Word.AutoCorrectEntries Entries { get; }
        bool FirstLetterAutoAdd { get; set; }
        global::Microsoft.Office.Interop.Word.FirstLetterExceptions FirstLetterExceptions { get; }
        bool HangulAndAlphabetAutoAdd { get; set; }
        global::Microsoft.Office.Interop.Word.HangulAndAlphabetExceptions HangulAndAlphabetExceptions { get; }
        bool OtherCorrectionsAutoAdd { get; set; }
        global::Microsoft.Office.Interop.Word.OtherCorrectionsExceptions OtherCorrectionsExceptions { get; }
        object Parent { get; }
        bool ReplaceText { get; set; }
        bool ReplaceTextFromSpellingChecker { get; set; }
        bool TwoInitialCapsAutoAdd { get; set; }
        global::Microsoft.Office.Interop.Word.TwoInitialCapsExceptions TwoInitialCapsExceptions { get; }
    }
}
