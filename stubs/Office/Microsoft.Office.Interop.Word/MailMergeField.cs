// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface MailMergeField
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        global::Microsoft.Office.Interop.Word.Range Code { get; set; }
        int Creator { get; }
        bool Locked { get; set; }
        global::Microsoft.Office.Interop.Word.MailMergeField Next { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.MailMergeField Previous { get; }
        global::Microsoft.Office.Interop.Word.WdFieldType Type { get; }
        void Copy();
        void Cut();
        void Delete();
        void Select();
    }
}
