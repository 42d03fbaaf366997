namespace Prirevia.Office.Framework.PowerPoint {
    using System;

    /// <summary>
    /// Outline levels of a text style, indexed by int.
    /// </summary>
    public interface TextStyleLevels {
        // Source: PowerPoint.TextStyleLevels.Application: Application
        Application Application { get; }
        
        // Source: PowerPoint.TextStyleLevels.Count: Int32
        int Count { get; }
        
        /// <summary>
        /// Declared so wrapper equality can follow the wrapped collection.
        /// </summary>
        bool Equals(object x);
        
        // Source: PowerPoint.TextStyleLevels.GetEnumerator(): IEnumerator
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Must stay consistent with Equals.
        /// </summary>
        int GetHashCode();
        
        // Source: PowerPoint.TextStyleLevels.Parent: Object
        object Parent { get; }
        
        // Source: PowerPoint.TextStyleLevels.UnderlyingCOMObject: Object
        object UnderlyingCOMObject { get; }

        
        // Source: PowerPoint.TextStyleLevels.get_Item(Int32): TextStyleLevel
        TextStyleLevel this[int Index] { get; }
    }
}
