// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Cell
    {
        global::Microsoft.Office.Interop.PowerPoint.Application @Application { get; }
        global::Microsoft.Office.Interop.PowerPoint.Borders @Borders { get; }
        object @Parent { get; }
        bool @Selected { get; }
        global::Microsoft.Office.Interop.PowerPoint.Shape @Shape { get; }
        void @Merge(global::Microsoft.Office.Interop.PowerPoint.Cell p1);
        void @Select();
        void @Split(int NumRows, int NumColumns);
    }
}
