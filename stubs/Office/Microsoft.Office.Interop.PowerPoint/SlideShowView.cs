// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface SlideShowView
    {
        global::Microsoft.Office.Core.MsoTriState AcceleratorsEnabled { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.PpSlideShowAdvanceMode AdvanceMode { get; }
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        int CurrentShowPosition { get; }
        global::Microsoft.Office.Core.MsoTriState IsNamedShow { get; }
        global::Microsoft.Office.Interop.PowerPoint.Slide LastSlideViewed { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.PowerPoint.ColorFormat PointerColor { get; }
        global::Microsoft.Office.Interop.PowerPoint.PpSlideShowPointerType PointerType { get; set; }
        float PresentationElapsedTime { get; }
        global::Microsoft.Office.Interop.PowerPoint.Slide Slide { get; }
        float SlideElapsedTime { get; set; }
        string SlideShowName { get; }
        global::Microsoft.Office.Interop.PowerPoint.PpSlideShowState State { get; set; }
        int Zoom { get; }
        void DrawLine(float BeginX, float BeginY, float EndX, float EndY);
        void EndNamedShow();
        void EraseDrawing();
        void Exit();
        void First();
        void GotoNamedShow(string SlideShowName);
        /// <summary>
        /// ResetSlide is required and named p2 here, while the interop lets it default to msoFalse.
        /// </summary>
        void GotoSlide(int Index, global::Microsoft.Office.Core.MsoTriState p2);
        void InstallTracker(global::Microsoft.Office.Interop.PowerPoint.MouseTracker p1, global::Microsoft.Office.Core.MsoTriState p2);
        void Last();
        void Next();
        void Previous();
        void ResetSlideTime();
    }
}
