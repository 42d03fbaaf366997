// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface FreeformBuilder
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Creator { get; }
        object Parent { get; }
        void AddNodes(global::Microsoft.Office.Core.MsoSegmentType p1, global::Microsoft.Office.Core.MsoEditingType p2, float p3, float p4, float p5, float p6, float p7, float p8);
        global::Microsoft.Office.Interop.Word.Shape ConvertToShape(ref object Anchor);
    }
}
