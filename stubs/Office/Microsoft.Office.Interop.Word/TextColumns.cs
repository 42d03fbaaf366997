// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface TextColumns : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Count { get; }
        int Creator { get; }
        int EvenlySpaced { get; set; }
        global::Microsoft.Office.Interop.Word.WdFlowDirection FlowDirection { get; set; }
        int LineBetween { get; set; }
        object Parent { get; }
        float Spacing { get; set; }
        float Width { get; set; }
        global::Microsoft.Office.Interop.Word.TextColumn Add(ref object Width, ref object Spacing, ref object EvenlySpaced);
        void SetCount(int NumColumns);
        global::Microsoft.Office.Interop.Word.TextColumn this[int Index] { get; }
    }
}
