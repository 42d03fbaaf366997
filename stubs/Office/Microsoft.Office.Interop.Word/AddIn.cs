// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface AddIn
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        bool Autoload { get; }
        bool Compiled { get; }
        int Creator { get; }
        int Index { get; }
        bool Installed { get; set; }
        string Name { get; }
        object Parent { get; }
        string Path { get; }
        void Delete();
    }
}
