// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Tables : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Count { get; }
        int Creator { get; }
        int NestingLevel { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.Table Add(global::Microsoft.Office.Interop.Word.Range p1, int NumRows, int NumColumns, ref object DefaultTableBehavior, ref object AutoFitBehavior);
        global::Microsoft.Office.Interop.Word.Table AddOld(global::Microsoft.Office.Interop.Word.Range p1, int NumRows, int NumColumns);
        global::Microsoft.Office.Interop.Word.Table this[int Index] { get; }
    }
}
