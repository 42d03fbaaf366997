// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface ExtraColors
    {
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        int Count { get; }
        object Parent { get; }
        void Add(int Type);
        global::System.Collections.IEnumerator GetEnumerator();
        int this[int Index] { get; }
    }
}
