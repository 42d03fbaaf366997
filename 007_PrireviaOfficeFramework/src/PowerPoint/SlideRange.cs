namespace Prirevia.Office.Framework.PowerPoint {
    using System;

    /// <summary>
    /// Typed view of one or more slides in a deck. Members mirror the office program's slide range
    /// one for one, so callers never bind to its COM types directly. Per-slide properties such as
    /// SlideID, SlideIndex, SlideNumber, Name and NotesPage read through the range to its slides.
    /// The indexer takes an object so that it can accept either a position or a name, as the source
    /// indexer does.
    /// </summary>
    public interface SlideRange {
        // Source: PowerPoint.SlideRange.Application: Application
        Application Application { get; }
        
        // Source: PowerPoint.SlideRange.ApplyTemplate(String): Void
        void ApplyTemplate(String FileName);
        
        // Source: PowerPoint.SlideRange.Background: ShapeRange
        ShapeRange Background { get; }
        
        // Source: PowerPoint.SlideRange.ColorScheme: ColorScheme
        ColorScheme ColorScheme { get; set; }
        
        // Source: PowerPoint.SlideRange.Comments: Comments
        Comments Comments { get; }
        
        // Source: PowerPoint.SlideRange.Copy(): Void
        void Copy();
        
        // Source: PowerPoint.SlideRange.Count: Int32
        int Count { get; }
        
        // Source: PowerPoint.SlideRange.Cut(): Void
        void Cut();
        
        // Source: PowerPoint.SlideRange.Delete(): Void
        void Delete();
        
        // Source: PowerPoint.SlideRange.Design: Design
        Design Design { get; set; }
        
        // Source: PowerPoint.SlideRange.DisplayMasterShapes: MsoTriState
        Prirevia.Office.Framework.Core.MsoTriState DisplayMasterShapes { get; set; }
        
        // Source: PowerPoint.SlideRange.Duplicate(): SlideRange
        SlideRange Duplicate();
        
        /// <summary>
        /// Redeclared on the interface so that implementations state their own equality. Two
        /// wrappers can be compared by what they wrap, not by reference.
        /// </summary>
        bool Equals(object x);
        
        // Source: PowerPoint.SlideRange.Export(String, String, Int32, Int32): Void
        void Export(String FileName, String FilterName, int ScaleWidth, int ScaleHeight);
        
        // Source: PowerPoint.SlideRange.FollowMasterBackground: MsoTriState
        Prirevia.Office.Framework.Core.MsoTriState FollowMasterBackground { get; set; }
        
        // Source: PowerPoint.SlideRange.GetEnumerator(): IEnumerator
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Kept with Equals so that hash codes agree with equality whenever wrappers are used as
        /// keys.
        /// </summary>
        int GetHashCode();
        
        // Source: PowerPoint.SlideRange.HeadersFooters: HeadersFooters
        HeadersFooters HeadersFooters { get; }
        
        // Source: PowerPoint.SlideRange.Hyperlinks: Hyperlinks
        Hyperlinks Hyperlinks { get; }
        
        // Source: PowerPoint.SlideRange.Layout: PpSlideLayout
        PpSlideLayout Layout { get; set; }
        
        // Source: PowerPoint.SlideRange.Master: Master
        Master Master { get; }
        
        // Source: PowerPoint.SlideRange.MoveTo(Int32): Void
        void MoveTo(int toPos);
        
        // Source: PowerPoint.SlideRange.Name: String
        string Name { get; set; }
        
        // Source: PowerPoint.SlideRange.NotesPage: SlideRange
        SlideRange NotesPage { get; }
        
        // Source: PowerPoint.SlideRange.Parent: Object
        object Parent { get; }
        
        // Source: PowerPoint.SlideRange.PrintSteps: Int32
        int PrintSteps { get; }
        
        // Source: PowerPoint.SlideRange.Scripts: Scripts
        Prirevia.Office.Framework.Core.Scripts Scripts { get; }
        
        // Source: PowerPoint.SlideRange.Select(): Void
        void Select();
        
        // Source: PowerPoint.SlideRange.Shapes: Shapes
        Shapes Shapes { get; }
        
        // Source: PowerPoint.SlideRange.SlideID: Int32
        int SlideID { get; }
        
        // Source: PowerPoint.SlideRange.SlideIndex: Int32
        int SlideIndex { get; }
        
        // Source: PowerPoint.SlideRange.SlideNumber: Int32
        int SlideNumber { get; }
        
        // Source: PowerPoint.SlideRange.SlideShowTransition: SlideShowTransition
        SlideShowTransition SlideShowTransition { get; }
        
        // Source: PowerPoint.SlideRange.Tags: Tags
        Tags Tags { get; }
        
        // Source: PowerPoint.SlideRange.TimeLine: TimeLine
        TimeLine TimeLine { get; }
        
        // Source: PowerPoint.SlideRange.UnderlyingCOMObject: Object
        object UnderlyingCOMObject { get; }

        
        // Source: PowerPoint.SlideRange.get_Item(Object): Slide
        Slide this[object Index] { get; }
    }
}
