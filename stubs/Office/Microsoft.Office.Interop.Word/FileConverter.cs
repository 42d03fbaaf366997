// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface FileConverter
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        bool CanOpen { get; }
        bool CanSave { get; }
        string ClassName { get; }
        int Creator { get; }
        string Extensions { get; }
        string FormatName { get; }
        string Name { get; }
        int OpenFormat { get; }
        object Parent { get; }
        string Path { get; }
        int SaveFormat { get; }
    }
}
