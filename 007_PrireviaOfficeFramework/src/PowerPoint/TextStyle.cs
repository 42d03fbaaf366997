namespace Prirevia.Office.Framework.PowerPoint {
    using System;

    /// <summary>
    /// A text style of a master, with its outline levels, ruler and frame.
    /// </summary>
    public interface TextStyle {
        // Source: PowerPoint.TextStyle.Application: Application
        Application Application { get; }
        
        /// <summary>
        /// Declared so wrapper equality can follow the wrapped style.
        /// </summary>
        bool Equals(object x);
        
        /// <summary>
        /// Must stay consistent with Equals.
        /// </summary>
        int GetHashCode();
        
        // Source: PowerPoint.TextStyle.Levels: TextStyleLevels
        TextStyleLevels Levels { get; }
        
        // Source: PowerPoint.TextStyle.Parent: Object
        object Parent { get; }
        
        // Source: PowerPoint.TextStyle.Ruler: Ruler
        Ruler Ruler { get; }
        
        // Source: PowerPoint.TextStyle.TextFrame: TextFrame
        TextFrame TextFrame { get; }
        
        // Source: PowerPoint.TextStyle.UnderlyingCOMObject: Object
        object UnderlyingCOMObject { get; }
    }
}
