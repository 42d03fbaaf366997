// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface List
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.ListParagraphs ListParagraphs { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.Range Range { get; }
        bool SingleListTemplate { get; }
        string StyleName { get; }
        void ApplyListTemplate(global::Microsoft.Office.Interop.Word.ListTemplate p1, ref object ContinuePreviousList, ref object DefaultListBehavior);
        void ApplyListTemplateOld(global::Microsoft.Office.Interop.Word.ListTemplate p1, ref object ContinuePreviousList);
        global::Microsoft.Office.Interop.Word.WdContinue CanContinuePreviousList(global::Microsoft.Office.Interop.Word.ListTemplate p1);
        void ConvertNumbersToText(ref object NumberType);
        int CountNumberedItems(ref object NumberType, ref object Level);
        void RemoveNumbers(ref object NumberType);
    }
}
