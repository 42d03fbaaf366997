// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Section
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        global::Microsoft.Office.Interop.Word.Borders Borders { get; set; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.HeadersFooters Footers { get; }
        global::Microsoft.Office.Interop.Word.HeadersFooters Headers { get; }
        int Index { get; }
        global::Microsoft.Office.Interop.Word.PageSetup PageSetup { get; set; }
        object Parent { get; }
        bool ProtectedForForms { get; set; }
        global::Microsoft.Office.Interop.Word.Range Range { get; }
    }
}
