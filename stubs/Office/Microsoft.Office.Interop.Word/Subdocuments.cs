// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Subdocuments : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Expanded { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.Subdocument AddFromFile(ref object Name, ref object ConfirmConversions, ref object ReadOnly, ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate);
        global::Microsoft.Office.Interop.Word.Subdocument AddFromRange(global::Microsoft.Office.Interop.Word.Range p1);
        void Delete();
        void Merge(ref object FirstSubdocument, ref object LastSubdocument);
        void Select();
        global::Microsoft.Office.Interop.Word.Subdocument this[int Index] { get; }
    }
}
