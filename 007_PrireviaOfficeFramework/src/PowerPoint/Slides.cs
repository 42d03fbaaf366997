namespace Prirevia.Office.Framework.PowerPoint {
    using System;

    /// <summary>
    /// Slide collection of a deck. Add and Paste take a target position. InsertFromFile returns an
    /// int count, not the slides themselves. FindBySlideID looks up by the stable SlideID rather
    /// than by position.
    /// </summary>
    public interface Slides {
        // Source: PowerPoint.Slides.Add(Int32, PpSlideLayout): Slide
        Slide Add(int Index, PpSlideLayout Layout);
        
        // Source: PowerPoint.Slides.Application: Application
        Application Application { get; }
        
        // Source: PowerPoint.Slides.Count: Int32
        int Count { get; }
        
        /// <summary>
        /// Declared so wrapper equality can follow the wrapped collection.
        /// </summary>
        bool Equals(object x);
        
        // Source: PowerPoint.Slides.FindBySlideID(Int32): Slide
        Slide FindBySlideID(int SlideID);
        
        // Source: PowerPoint.Slides.GetEnumerator(): IEnumerator
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Must stay consistent with Equals.
        /// </summary>
        int GetHashCode();
        
        // Source: PowerPoint.Slides.InsertFromFile(String, Int32, Int32, Int32): Int32
        int InsertFromFile(String FileName, int Index, int SlideStart, int SlideEnd);
        
        // Source: PowerPoint.Slides.Parent: Object
        object Parent { get; }
        
        // Source: PowerPoint.Slides.Paste(Int32): SlideRange
        SlideRange Paste(int Index);
        
        // Source: PowerPoint.Slides.Range(Object): SlideRange
        SlideRange Range(object Index);
        
        // Source: PowerPoint.Slides.UnderlyingCOMObject: Object
        object UnderlyingCOMObject { get; }
        
        // Source: PowerPoint.Slides.get_Item(Object): Slide
        Slide this[object Index] { get; }}
}
