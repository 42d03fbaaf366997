// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Selection
    {
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        global::Microsoft.Office.Interop.PowerPoint.ShapeRange ChildShapeRange { get; }
        bool HasChildShapeRange { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.PowerPoint.ShapeRange ShapeRange { get; }
        global::Microsoft.Office.Interop.PowerPoint.SlideRange SlideRange { get; }
        global::Microsoft.Office.Interop.PowerPoint.TextRange TextRange { get; }
        global::Microsoft.Office.Interop.PowerPoint.PpSelectionType Type { get; }
        void Copy();
        void Cut();
        void Delete();
        void Unselect();
    }
}
