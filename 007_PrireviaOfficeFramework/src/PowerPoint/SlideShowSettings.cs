namespace Prirevia.Office.Framework.PowerPoint {
    using System;

    /// <summary>
    /// Settings used to start a slide show of a deck. StartingSlide, EndingSlide, RangeType and
    /// SlideShowName together choose which slides Run shows. Run returns the window it opens, so a
    /// caller can drive the show further through that window's View.
    /// </summary>
    public interface SlideShowSettings {
        // Source: PowerPoint.SlideShowSettings.AdvanceMode: PpSlideShowAdvanceMode
        PpSlideShowAdvanceMode AdvanceMode { get; set; }
        
        // Source: PowerPoint.SlideShowSettings.Application: Application
        Application Application { get; }
        
        // Source: PowerPoint.SlideShowSettings.EndingSlide: Int32
        int EndingSlide { get; set; }
        
        /// <summary>
        /// Declared alongside GetHashCode so wrapper equality can follow the wrapped object.
        /// </summary>
        bool Equals(object x);
        
        /// <summary>
        /// Must agree with Equals so that equal wrappers hash alike.
        /// </summary>
        int GetHashCode();
        
        // Source: PowerPoint.SlideShowSettings.LoopUntilStopped: MsoTriState
        Prirevia.Office.Framework.Core.MsoTriState LoopUntilStopped { get; set; }
        
        // Source: PowerPoint.SlideShowSettings.NamedSlideShows: NamedSlideShows
        NamedSlideShows NamedSlideShows { get; }
        
        // Source: PowerPoint.SlideShowSettings.Parent: Object
        object Parent { get; }
        
        // Source: PowerPoint.SlideShowSettings.PointerColor: ColorFormat
        ColorFormat PointerColor { get; }
        
        // Source: PowerPoint.SlideShowSettings.RangeType: PpSlideShowRangeType
        PpSlideShowRangeType RangeType { get; set; }
        
        // Source: PowerPoint.SlideShowSettings.Run(): SlideShowWindow
        SlideShowWindow Run();
        
        // Source: PowerPoint.SlideShowSettings.ShowScrollbar: MsoTriState
        Prirevia.Office.Framework.Core.MsoTriState ShowScrollbar { get; set; }
        
        // Source: PowerPoint.SlideShowSettings.ShowType: PpSlideShowType
        PpSlideShowType ShowType { get; set; }
        
        // Source: PowerPoint.SlideShowSettings.ShowWithAnimation: MsoTriState
        Prirevia.Office.Framework.Core.MsoTriState ShowWithAnimation { get; set; }
        
        // Source: PowerPoint.SlideShowSettings.ShowWithNarration: MsoTriState
        Prirevia.Office.Framework.Core.MsoTriState ShowWithNarration { get; set; }
        
        // Source: PowerPoint.SlideShowSettings.SlideShowName: String
        string SlideShowName { get; set; }
        
        // Source: PowerPoint.SlideShowSettings.StartingSlide: Int32
        int StartingSlide { get; set; }
        
        // Source: PowerPoint.SlideShowSettings.UnderlyingCOMObject: Object
        object UnderlyingCOMObject { get; }
    }
}
