// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface TextRetrievalMode
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.TextRetrievalMode Duplicate { get; }
        bool IncludeFieldCodes { get; set; }
        bool IncludeHiddenText { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.WdViewType ViewType { get; set; }
    }
}
