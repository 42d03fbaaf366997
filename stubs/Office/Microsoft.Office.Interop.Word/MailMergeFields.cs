// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface MailMergeFields : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Count { get; }
        int Creator { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.MailMergeField Add(global::Microsoft.Office.Interop.Word.Range p1, string Name);
        /// <summary>
        /// Every ref argument is required here; Word's interop marks these optional, so callers may
        /// omit them.
        /// </summary>
        global::Microsoft.Office.Interop.Word.MailMergeField AddAsk(global::Microsoft.Office.Interop.Word.Range p1, string Name, ref object Prompt, ref object DefaultAskText, ref object AskOnce);
        global::Microsoft.Office.Interop.Word.MailMergeField AddFillIn(global::Microsoft.Office.Interop.Word.Range p1, ref object Prompt, ref object DefaultFillInText, ref object AskOnce);
        global::Microsoft.Office.Interop.Word.MailMergeField AddIf(global::Microsoft.Office.Interop.Word.Range p1, string MergeField, global::Microsoft.Office.Interop.Word.WdMailMergeComparison p3, ref object CompareTo, ref object TrueAutoText, ref object TrueText, ref object FalseAutoText, ref object FalseText);
        global::Microsoft.Office.Interop.Word.MailMergeField AddMergeRec(global::Microsoft.Office.Interop.Word.Range p1);
        global::Microsoft.Office.Interop.Word.MailMergeField AddMergeSeq(global::Microsoft.Office.Interop.Word.Range p1);
        global::Microsoft.Office.Interop.Word.MailMergeField AddNext(global::Microsoft.Office.Interop.Word.Range p1);
        global::Microsoft.Office.Interop.Word.MailMergeField AddNextIf(global::Microsoft.Office.Interop.Word.Range p1, string MergeField, global::Microsoft.Office.Interop.Word.WdMailMergeComparison p3, ref object CompareTo);
        global::Microsoft.Office.Interop.Word.MailMergeField AddSet(global::Microsoft.Office.Interop.Word.Range p1, string Name, ref object ValueText, ref object ValueAutoText);
        global::Microsoft.Office.Interop.Word.MailMergeField AddSkipIf(global::Microsoft.Office.Interop.Word.Range p1, string MergeField, global::Microsoft.Office.Interop.Word.WdMailMergeComparison p3, ref object CompareTo);
        global::Microsoft.Office.Interop.Word.MailMergeField this[int Index] { get; }
    }
}
