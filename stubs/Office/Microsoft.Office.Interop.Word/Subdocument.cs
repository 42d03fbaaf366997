// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Subdocument
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Creator { get; }
        bool HasFile { get; }
        int Level { get; }
        bool Locked { get; set; }
        string Name { get; }
        object Parent { get; }
        string Path { get; }
        global::Microsoft.Office.Interop.Word.Range Range { get; }
        void Delete();
        global::Microsoft.Office.Interop.Word.Document Open();
        void Split(global::Microsoft.Office.Interop.Word.Range p1);
    }
}
