namespace Prirevia.Office.Framework.PowerPoint {
    using System;

    /// <summary>
    /// Formatting of WordArt-style text. Application is typed as object here, not Application, so
    /// callers must cast it. Creator is a raw int code. Font flags use the tri-state type rather
    /// than bool.
    /// </summary>
    public interface TextEffectFormat {
        // Source: PowerPoint.TextEffectFormat.Alignment: MsoTextEffectAlignment
        Prirevia.Office.Framework.Core.MsoTextEffectAlignment Alignment { get; set; }
        
        // Source: PowerPoint.TextEffectFormat.Application: Application
        object Application { get; }
        
        // Source: PowerPoint.TextEffectFormat.Creator: Int32
        int Creator { get; }
        
        /// <summary>
        /// Declared so wrapper equality can follow the wrapped object.
        /// </summary>
        bool Equals(object x);
        
        // Source: PowerPoint.TextEffectFormat.FontBold: MsoTriState
        Prirevia.Office.Framework.Core.MsoTriState FontBold { get; set; }
        
        // Source: PowerPoint.TextEffectFormat.FontItalic: MsoTriState
        Prirevia.Office.Framework.Core.MsoTriState FontItalic { get; set; }
        
        // Source: PowerPoint.TextEffectFormat.FontName: String
        string FontName { get; set; }
        
        // Source: PowerPoint.TextEffectFormat.FontSize: Single
        float FontSize { get; set; }
        
        /// <summary>
        /// Must stay consistent with Equals.
        /// </summary>
        int GetHashCode();
        
        // Source: PowerPoint.TextEffectFormat.KernedPairs: MsoTriState
        Prirevia.Office.Framework.Core.MsoTriState KernedPairs { get; set; }
        
        // Source: PowerPoint.TextEffectFormat.NormalizedHeight: MsoTriState
        Prirevia.Office.Framework.Core.MsoTriState NormalizedHeight { get; set; }
        
        // Source: PowerPoint.TextEffectFormat.Parent: Object
        object Parent { get; }
        
        // Source: PowerPoint.TextEffectFormat.PresetShape: MsoPresetTextEffectShape
        Prirevia.Office.Framework.Core.MsoPresetTextEffectShape PresetShape { get; set; }
        
        // Source: PowerPoint.TextEffectFormat.PresetTextEffect: MsoPresetTextEffect
        Prirevia.Office.Framework.Core.MsoPresetTextEffect PresetTextEffect { get; set; }
        
        // Source: PowerPoint.TextEffectFormat.RotatedChars: MsoTriState
        Prirevia.Office.Framework.Core.MsoTriState RotatedChars { get; set; }
        
        // Source: PowerPoint.TextEffectFormat.Text: String
        string Text { get; set; }
        
        // Source: PowerPoint.TextEffectFormat.ToggleVerticalText(): Void
        void ToggleVerticalText();
        
        // Source: PowerPoint.TextEffectFormat.Tracking: Single
        float Tracking { get; set; }
        
        // Source: PowerPoint.TextEffectFormat.UnderlyingCOMObject: Object
        object UnderlyingCOMObject { get; }
    }
}
