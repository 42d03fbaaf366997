// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface SmartTag
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Creator { get; }
        string DownloadURL { get; }
        string Name { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.CustomProperties Properties { get; }
        global::Microsoft.Office.Interop.Word.Range Range { get; }
        global::Microsoft.Office.Interop.Word.SmartTagActions SmartTagActions { get; }
        string XML { get; }
        global::Microsoft.Office.Interop.Word.XMLNode XMLNode { get; }
        void Delete();
        void Select();
    }
}
