namespace Prirevia.Office.Framework.PowerPoint {
    using System;

    /// <summary>
    /// A single tab stop in a ruler. Position is a float. Clear removes the stop itself.
    /// </summary>
    public interface TabStop {
        // Source: PowerPoint.TabStop.Application: Application
        Application Application { get; }
        
        // Source: PowerPoint.TabStop.Clear(): Void
        void Clear();
        
        /// <summary>
        /// Declared so wrapper equality can follow the wrapped object.
        /// </summary>
        bool Equals(object x);
        
        /// <summary>
        /// Must stay consistent with Equals.
        /// </summary>
        int GetHashCode();
        
        // Source: PowerPoint.TabStop.Parent: Object
        object Parent { get; }
        
        // Source: PowerPoint.TabStop.Position: Single
        float Position { get; set; }
        
        // Source: PowerPoint.TabStop.Type: PpTabStopType
        PpTabStopType Type { get; set; }
        
        // Source: PowerPoint.TabStop.UnderlyingCOMObject: Object
        object UnderlyingCOMObject { get; }
    }
}
