// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface SmartTagRecognizer
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        string Caption { get; }
        int Creator { get; }
        bool Enabled { get; set; }
        string FullName { get; }
        object Parent { get; }
        string ProgID { get; }
    }
}
