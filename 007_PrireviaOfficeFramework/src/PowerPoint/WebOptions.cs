namespace Prirevia.Office.Framework.PowerPoint {
    using System;

    /// <summary>
    /// Options used when a deck is saved for the web. FolderSuffix is read-only;
    /// UseDefaultFolderSuffix is the only member here that changes it.
    /// </summary>
    public interface WebOptions {
        // Source: PowerPoint.WebOptions.AllowPNG: MsoTriState
        Prirevia.Office.Framework.Core.MsoTriState AllowPNG { get; set; }
        
        // Source: PowerPoint.WebOptions.Encoding: MsoEncoding
        Prirevia.Office.Framework.Core.MsoEncoding Encoding { get; set; }
        
        /// <summary>
        /// Declared so wrapper equality can follow the wrapped object.
        /// </summary>
        bool Equals(object x);
        
        // Source: PowerPoint.WebOptions.FolderSuffix: String
        string FolderSuffix { get; }
        
        // Source: PowerPoint.WebOptions.FrameColors: PpFrameColors
        PpFrameColors FrameColors { get; set; }
        
        /// <summary>
        /// Must stay consistent with Equals.
        /// </summary>
        int GetHashCode();
        
        // Source: PowerPoint.WebOptions.HTMLVersion: PpHTMLVersion
        PpHTMLVersion HTMLVersion { get; set; }
        
        // Source: PowerPoint.WebOptions.IncludeNavigation: MsoTriState
        Prirevia.Office.Framework.Core.MsoTriState IncludeNavigation { get; set; }
        
        // Source: PowerPoint.WebOptions.OrganizeInFolder: MsoTriState
        Prirevia.Office.Framework.Core.MsoTriState OrganizeInFolder { get; set; }
        
        // Source: PowerPoint.WebOptions.RelyOnVML: MsoTriState
        Prirevia.Office.Framework.Core.MsoTriState RelyOnVML { get; set; }
        
        // Source: PowerPoint.WebOptions.ResizeGraphics: MsoTriState
        Prirevia.Office.Framework.Core.MsoTriState ResizeGraphics { get; set; }
        
        // Source: PowerPoint.WebOptions.ScreenSize: MsoScreenSize
        Prirevia.Office.Framework.Core.MsoScreenSize ScreenSize { get; set; }
        
        // Source: PowerPoint.WebOptions.ShowSlideAnimation: MsoTriState
        Prirevia.Office.Framework.Core.MsoTriState ShowSlideAnimation { get; set; }
        
        // Source: PowerPoint.WebOptions.TargetBrowser: MsoTargetBrowser
        Prirevia.Office.Framework.Core.MsoTargetBrowser TargetBrowser { get; set; }
        
        // Source: PowerPoint.WebOptions.UnderlyingCOMObject: Object
        object UnderlyingCOMObject { get; }
        
        // Source: PowerPoint.WebOptions.UseDefaultFolderSuffix(): Void
        void UseDefaultFolderSuffix();
        
        // Source: PowerPoint.WebOptions.UseLongFileNames: MsoTriState
        Prirevia.Office.Framework.Core.MsoTriState UseLongFileNames { get; set; }
    }
}
