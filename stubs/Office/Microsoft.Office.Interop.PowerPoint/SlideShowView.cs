// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface SlideShowView
    {
        dynamic AcceleratorsEnabled { get; set; }
        dynamic AdvanceMode { get; }
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        int CurrentShowPosition { get; }
        dynamic IsNamedShow { get; }
        global::Microsoft.Office.Interop.PowerPoint.Slide LastSlideViewed { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.PowerPoint.ColorFormat PointerColor { get; }
        dynamic PointerType { get; set; }
        float PresentationElapsedTime { get; }
        global::Microsoft.Office.Interop.PowerPoint.Slide Slide { get; }
        float SlideElapsedTime { get; set; }
        string SlideShowName { get; }
        dynamic State { get; set; }
        int Zoom { get; }
        void DrawLine(float BeginX, float BeginY, float EndX, float EndY);
        void EndNamedShow();
        void EraseDrawing();
        void Exit();
        void First();
        void GotoNamedShow(string SlideShowName);
        void GotoSlide(int Index, object ResetSlide);
        void InstallTracker(global::Microsoft.Office.Interop.PowerPoint.MouseTracker p1, object Presenter);
        void Last();
        void Next();
        void Previous();
        void ResetSlideTime();
    }
}
