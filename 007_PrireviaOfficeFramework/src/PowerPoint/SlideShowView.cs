namespace Prirevia.Office.Framework.PowerPoint {
    using System;

    /// <summary>
    /// Live control of a running show. Navigation, drawing and timing act on the show as it runs.
    /// GotoSlide takes a tri-state to choose whether the target slide's build restarts. AdvanceMode
    /// is read-only here, while the settings object exposes the same value with a setter.
    /// </summary>
    public interface SlideShowView {
        // Source: PowerPoint.SlideShowView.AcceleratorsEnabled: MsoTriState
        Prirevia.Office.Framework.Core.MsoTriState AcceleratorsEnabled { get; set; }
        
        // Source: PowerPoint.SlideShowView.AdvanceMode: PpSlideShowAdvanceMode
        PpSlideShowAdvanceMode AdvanceMode { get; }
        
        // Source: PowerPoint.SlideShowView.Application: Application
        Application Application { get; }
        
        // Source: PowerPoint.SlideShowView.CurrentShowPosition: Int32
        int CurrentShowPosition { get; }
        
        // Source: PowerPoint.SlideShowView.DrawLine(Single, Single, Single, Single): Void
        void DrawLine(float BeginX, float BeginY, float EndX, float EndY);
        
        // Source: PowerPoint.SlideShowView.EndNamedShow(): Void
        void EndNamedShow();
        
        /// <summary>
        /// Declared so wrapper equality can follow the wrapped view.
        /// </summary>
        bool Equals(object x);
        
        // Source: PowerPoint.SlideShowView.EraseDrawing(): Void
        void EraseDrawing();
        
        // Source: PowerPoint.SlideShowView.Exit(): Void
        void Exit();
        
        // Source: PowerPoint.SlideShowView.First(): Void
        void First();
        
        /// <summary>
        /// Must stay consistent with Equals.
        /// </summary>
        int GetHashCode();
        
        // Source: PowerPoint.SlideShowView.GotoNamedShow(String): Void
        void GotoNamedShow(String SlideShowName);
        
        // Source: PowerPoint.SlideShowView.GotoSlide(Int32, MsoTriState): Void
        void GotoSlide(int Index, Prirevia.Office.Framework.Core.MsoTriState ResetSlide);
        
        // Source: PowerPoint.SlideShowView.InstallTracker(MouseTracker, MsoTriState): Void
        void InstallTracker(MouseTracker pTracker, Prirevia.Office.Framework.Core.MsoTriState Presenter);
        
        // Source: PowerPoint.SlideShowView.IsNamedShow: MsoTriState
        Prirevia.Office.Framework.Core.MsoTriState IsNamedShow { get; }
        
        // Source: PowerPoint.SlideShowView.Last(): Void
        void Last();
        
        // Source: PowerPoint.SlideShowView.LastSlideViewed: Slide
        Slide LastSlideViewed { get; }
        
        // Source: PowerPoint.SlideShowView.Next(): Void
        void Next();
        
        // Source: PowerPoint.SlideShowView.Parent: Object
        object Parent { get; }
        
        // Source: PowerPoint.SlideShowView.PointerColor: ColorFormat
        ColorFormat PointerColor { get; }
        
        // Source: PowerPoint.SlideShowView.PointerType: PpSlideShowPointerType
        PpSlideShowPointerType PointerType { get; set; }
        
        // Source: PowerPoint.SlideShowView.PresentationElapsedTime: Single
        float PresentationElapsedTime { get; }
        
        // Source: PowerPoint.SlideShowView.Previous(): Void
        void Previous();
        
        // Source: PowerPoint.SlideShowView.ResetSlideTime(): Void
        void ResetSlideTime();
        
        // Source: PowerPoint.SlideShowView.Slide: Slide
        Slide Slide { get; }
        
        // Source: PowerPoint.SlideShowView.SlideElapsedTime: Single
        float SlideElapsedTime { get; set; }
        
        // Source: PowerPoint.SlideShowView.SlideShowName: String
        string SlideShowName { get; }
        
        // Source: PowerPoint.SlideShowView.State: PpSlideShowState
        PpSlideShowState State { get; set; }
        
        // Source: PowerPoint.SlideShowView.UnderlyingCOMObject: Object
        object UnderlyingCOMObject { get; }
        
        // Source: PowerPoint.SlideShowView.Zoom: Int32
        int Zoom { get; }
    }
}
