// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Version
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        string Comment { get; }
        int Creator { get; }
        global::System.DateTime Date { get; }
        int Index { get; }
        object Parent { get; }
        string SavedBy { get; }
        void Delete();
        global::Microsoft.Office.Interop.Word.Document Open();
        void OpenOld();
    }
}
