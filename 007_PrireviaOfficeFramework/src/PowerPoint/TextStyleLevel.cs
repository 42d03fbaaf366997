namespace Prirevia.Office.Framework.PowerPoint {
    using System;

    /// <summary>
    /// Font and paragraph format for one outline level of a text style.
    /// </summary>
    public interface TextStyleLevel {
        // Source: PowerPoint.TextStyleLevel.Application: Application
        Application Application { get; }
        
        /// <summary>
        /// Declared so wrapper equality can follow the wrapped level.
        /// </summary>
        bool Equals(object x);
        
        // Source: PowerPoint.TextStyleLevel.Font: Font
        Font Font { get; }
        
        /// <summary>
        /// Must stay consistent with Equals.
        /// </summary>
        int GetHashCode();
        
        // Source: PowerPoint.TextStyleLevel.ParagraphFormat: ParagraphFormat
        ParagraphFormat ParagraphFormat { get; }
        
        // Source: PowerPoint.TextStyleLevel.Parent: Object
        object Parent { get; }
        
        // Source: PowerPoint.TextStyleLevel.UnderlyingCOMObject: Object
        object UnderlyingCOMObject { get; }
    }
}
