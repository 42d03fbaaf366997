namespace Prirevia.Office.Framework.PowerPoint {
    using System;

    /// <summary>
    /// Window hosting a running show. Geometry values are floats. HWND is exposed as a 32-bit int,
    /// so callers passing it to native APIs must widen it themselves. View is the entry point for
    /// navigating the show.
    /// </summary>
    public interface SlideShowWindow {
        // Source: PowerPoint.SlideShowWindow.Activate(): Void
        void Activate();
        
        // Source: PowerPoint.SlideShowWindow.Active: MsoTriState
        Prirevia.Office.Framework.Core.MsoTriState Active { get; }
        
        // Source: PowerPoint.SlideShowWindow.Application: Application
        Application Application { get; }
        
        /// <summary>
        /// Declared so wrapper equality can follow the wrapped window.
        /// </summary>
        bool Equals(object x);
        
        /// <summary>
        /// Must stay consistent with Equals.
        /// </summary>
        int GetHashCode();
        
        // Source: PowerPoint.SlideShowWindow.Height: Single
        float Height { get; set; }
        
        // Source: PowerPoint.SlideShowWindow.HWND: Int32
        int HWND { get; }
        
        // Source: PowerPoint.SlideShowWindow.IsFullScreen: MsoTriState
        Prirevia.Office.Framework.Core.MsoTriState IsFullScreen { get; }
        
        // Source: PowerPoint.SlideShowWindow.Left: Single
        float Left { get; set; }
        
        // Source: PowerPoint.SlideShowWindow.Parent: Object
        object Parent { get; }
        
        // Source: PowerPoint.SlideShowWindow.Presentation: Presentation
        Presentation Presentation { get; }
        
        // Source: PowerPoint.SlideShowWindow.Top: Single
        float Top { get; set; }
        
        // Source: PowerPoint.SlideShowWindow.UnderlyingCOMObject: Object
        object UnderlyingCOMObject { get; }
        
        // Source: PowerPoint.SlideShowWindow.View: SlideShowView
        SlideShowView View { get; }
        
        // Source: PowerPoint.SlideShowWindow.Width: Single
        float Width { get; set; }
    }
}
