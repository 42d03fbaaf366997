// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface SlideShowWindow
    {
        global::Microsoft.Office.Core.MsoTriState Active { get; }
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        float Height { get; set; }
        int HWND { get; }
        global::Microsoft.Office.Core.MsoTriState IsFullScreen { get; }
        float Left { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Interop.PowerPoint.Presentation Presentation { get; }
        float Top { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.SlideShowView View { get; }
        float Width { get; set; }
        void Activate();
    }
}
