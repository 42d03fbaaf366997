// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface ActionSettings : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        int Count { get; }
        object Parent { get; }
        // Indexed late-bound by the mouse activation (ppMouseClick 1, ppMouseOver 2).
        global::Microsoft.Office.Interop.PowerPoint.ActionSetting this[object Index] { get; }
    }
}
