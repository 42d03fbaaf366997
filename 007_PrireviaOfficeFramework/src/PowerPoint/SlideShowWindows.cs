namespace Prirevia.Office.Framework.PowerPoint {
    using System;

    /// <summary>
    /// Collection of open show windows. It is indexed by int only, unlike SlideRange and Slides,
    /// which take an object index.
    /// </summary>
    public interface SlideShowWindows {
        // Source: PowerPoint.SlideShowWindows.Application: Application
        Application Application { get; }
        
        // Source: PowerPoint.SlideShowWindows.Count: Int32
        int Count { get; }
        
        /// <summary>
        /// Declared so wrapper equality can follow the wrapped collection.
        /// </summary>
        bool Equals(object x);
        
        // Source: PowerPoint.SlideShowWindows.GetEnumerator(): IEnumerator
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Must stay consistent with Equals.
        /// </summary>
        int GetHashCode();
        
        // Source: PowerPoint.SlideShowWindows.Parent: Object
        object Parent { get; }
        
        // Source: PowerPoint.SlideShowWindows.UnderlyingCOMObject: Object
        object UnderlyingCOMObject { get; }
        
        // Source: PowerPoint.SlideShowWindows.get_Item(Int32): SlideShowWindow
        SlideShowWindow this[int Index] { get; }}
}
