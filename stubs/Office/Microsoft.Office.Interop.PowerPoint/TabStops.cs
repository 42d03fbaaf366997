// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface TabStops : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        int Count { get; }
        float DefaultSpacing { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Interop.PowerPoint.TabStop Add(global::Microsoft.Office.Interop.PowerPoint.PpTabStopType p1, float Position);
        global::Microsoft.Office.Interop.PowerPoint.TabStop this[int Index] { get; }
    }
}
