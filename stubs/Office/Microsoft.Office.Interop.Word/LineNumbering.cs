// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface LineNumbering
    {
        int Active { get; set; }
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int CountBy { get; set; }
        int Creator { get; }
        float DistanceFromText { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.WdNumberingRule RestartMode { get; set; }
        int StartingNumber { get; set; }
    }
}
