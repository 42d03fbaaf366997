namespace Prirevia.Office.Framework.PowerPoint {
    using System;

    /// <summary>
    /// Tab stops of a ruler. Add needs both a type and a float position. DefaultSpacing is the
    /// spacing setting for the ruler; the shown members do not say how it relates to stops added
    /// with Add.
    /// </summary>
    public interface TabStops {
        // Source: PowerPoint.TabStops.Add(PpTabStopType, Single): TabStop
        TabStop Add(PpTabStopType Type, float Position);
        
        // Source: PowerPoint.TabStops.Application: Application
        Application Application { get; }
        
        // Source: PowerPoint.TabStops.Count: Int32
        int Count { get; }
        
        // Source: PowerPoint.TabStops.DefaultSpacing: Single
        float DefaultSpacing { get; set; }
        
        /// <summary>
        /// Declared so wrapper equality can follow the wrapped collection.
        /// </summary>
        bool Equals(object x);
        
        // Source: PowerPoint.TabStops.GetEnumerator(): IEnumerator
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Must stay consistent with Equals.
        /// </summary>
        int GetHashCode();
        
        // Source: PowerPoint.TabStops.Parent: Object
        object Parent { get; }
        
        // Source: PowerPoint.TabStops.UnderlyingCOMObject: Object
        object UnderlyingCOMObject { get; }
        
        // Source: PowerPoint.TabStops.get_Item(Int32): TabStop
        TabStop this[int Index] { get; }}
}
