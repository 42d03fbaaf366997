namespace Prirevia.Office.Framework.PowerPoint {
    using System;

    /// <summary>
    /// An editing view of a window. Slide is typed as object, both to read and to set. Zoom is an
    /// int, while ZoomToFit is a tri-state. PrintOut takes a from/to range, a copy count and a
    /// collate flag.
    /// </summary>
    public interface View {
        // Source: PowerPoint.View.Application: Application
        Application Application { get; }
        
        // Source: PowerPoint.View.DisplaySlideMiniature: MsoTriState
        Prirevia.Office.Framework.Core.MsoTriState DisplaySlideMiniature { get; set; }
        
        /// <summary>
        /// Declared so wrapper equality can follow the wrapped view.
        /// </summary>
        bool Equals(object x);
        
        /// <summary>
        /// Must stay consistent with Equals.
        /// </summary>
        int GetHashCode();
        
        // Source: PowerPoint.View.GotoSlide(Int32): Void
        void GotoSlide(int Index);
        
        // Source: PowerPoint.View.Parent: Object
        object Parent { get; }
        
        // Source: PowerPoint.View.Paste(): Void
        void Paste();
        
        // Source: PowerPoint.View.PasteSpecial(PpPasteDataType, MsoTriState, String, Int32, String, MsoTriState): Void
        void PasteSpecial(PpPasteDataType DataType, Prirevia.Office.Framework.Core.MsoTriState DisplayAsIcon, String IconFileName, int IconIndex, String IconLabel, Prirevia.Office.Framework.Core.MsoTriState Link);
        
        // Source: PowerPoint.View.PrintOptions: PrintOptions
        PrintOptions PrintOptions { get; }
        
        // Source: PowerPoint.View.PrintOut(Int32, Int32, String, Int32, MsoTriState): Void
        void PrintOut(int From, int To, String PrintToFile, int Copies, Prirevia.Office.Framework.Core.MsoTriState Collate);
        
        // Source: PowerPoint.View.Slide: Object
        object Slide { get; set; }
        
        // Source: PowerPoint.View.Type: PpViewType
        PpViewType Type { get; }
        
        // Source: PowerPoint.View.UnderlyingCOMObject: Object
        object UnderlyingCOMObject { get; }
        
        // Source: PowerPoint.View.Zoom: Int32
        int Zoom { get; set; }
        
        // Source: PowerPoint.View.ZoomToFit: MsoTriState
        Prirevia.Office.Framework.Core.MsoTriState ZoomToFit { get; set; }
    }
}
