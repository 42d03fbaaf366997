// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface WrapFormat
    {
        int AllowOverlap { get; set; }
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Creator { get; }
        float DistanceBottom { get; set; }
        float DistanceLeft { get; set; }
        float DistanceRight { get; set; }
        float DistanceTop { get; set; }
        object Parent { get; }
        dynamic Side { get; set; }
        dynamic Type { get; set; }
    }
}
