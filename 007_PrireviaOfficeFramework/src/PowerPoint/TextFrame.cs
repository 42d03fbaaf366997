namespace Prirevia.Office.Framework.PowerPoint {
    using System;

    /// <summary>
    /// Text container of a shape. Application is typed as object, not Application. HasText is a
    /// tri-state to read before using TextRange content. Margins are floats. DeleteText clears the
    /// text without removing the frame.
    /// </summary>
    public interface TextFrame {
        // Source: PowerPoint.TextFrame.Application: Application
        object Application { get; }
        
        // Source: PowerPoint.TextFrame.AutoSize: PpAutoSize
        PpAutoSize AutoSize { get; set; }
        
        // Source: PowerPoint.TextFrame.Creator: Int32
        int Creator { get; }
        
        // Source: PowerPoint.TextFrame.DeleteText(): Void
        void DeleteText();
        
        /// <summary>
        /// Declared so wrapper equality can follow the wrapped frame.
        /// </summary>
        bool Equals(object x);
        
        /// <summary>
        /// Must stay consistent with Equals.
        /// </summary>
        int GetHashCode();
        
        // Source: PowerPoint.TextFrame.HasText: MsoTriState
        Prirevia.Office.Framework.Core.MsoTriState HasText { get; }
        
        // Source: PowerPoint.TextFrame.HorizontalAnchor: MsoHorizontalAnchor
        Prirevia.Office.Framework.Core.MsoHorizontalAnchor HorizontalAnchor { get; set; }
        
        // Source: PowerPoint.TextFrame.MarginBottom: Single
        float MarginBottom { get; set; }
        
        // Source: PowerPoint.TextFrame.MarginLeft: Single
        float MarginLeft { get; set; }
        
        // Source: PowerPoint.TextFrame.MarginRight: Single
        float MarginRight { get; set; }
        
        // Source: PowerPoint.TextFrame.MarginTop: Single
        float MarginTop { get; set; }
        
        // Source: PowerPoint.TextFrame.Orientation: MsoTextOrientation
        Prirevia.Office.Framework.Core.MsoTextOrientation Orientation { get; set; }
        
        // Source: PowerPoint.TextFrame.Parent: Object
        object Parent { get; }
        
        // Source: PowerPoint.TextFrame.Ruler: Ruler
        Ruler Ruler { get; }
        
        // Source: PowerPoint.TextFrame.TextRange: TextRange
        TextRange TextRange { get; }
        
        // Source: PowerPoint.TextFrame.UnderlyingCOMObject: Object
        object UnderlyingCOMObject { get; }
        
        // Source: PowerPoint.TextFrame.VerticalAnchor: MsoVerticalAnchor
        Prirevia.Office.Framework.Core.MsoVerticalAnchor VerticalAnchor { get; set; }
        
        // Source: PowerPoint.TextFrame.WordWrap: MsoTriState
        Prirevia.Office.Framework.Core.MsoTriState WordWrap { get; set; }
    }
}
