// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Zoom
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Creator { get; }
        int PageColumns { get; set; }
        global::Microsoft.Office.Interop.Word.WdPageFit PageFit { get; set; }
        int PageRows { get; set; }
        object Parent { get; }
        int Percentage { get; set; }
    }
}
