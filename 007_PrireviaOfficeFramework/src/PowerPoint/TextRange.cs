namespace Prirevia.Office.Framework.PowerPoint {
    using System;

    /// <summary>
    /// A span of text within a frame. Characters, Words, Lines, Sentences, Paragraphs and Runs each
    /// take a start and a length and return a narrower TextRange. Find and Replace take an After
    /// position to continue searching past an earlier match. Insert methods return the inserted
    /// range, so it can be formatted at once. Bound values are read-only floats giving the rendered
    /// extent.
    /// </summary>
    public interface TextRange {
        // Source: PowerPoint.TextRange.ActionSettings: ActionSettings
        ActionSettings ActionSettings { get; }
        
        // Source: PowerPoint.TextRange.AddPeriods(): Void
        void AddPeriods();
        
        // Source: PowerPoint.TextRange.Application: Application
        Application Application { get; }
        
        // Source: PowerPoint.TextRange.BoundHeight: Single
        float BoundHeight { get; }
        
        // Source: PowerPoint.TextRange.BoundLeft: Single
        float BoundLeft { get; }
        
        // Source: PowerPoint.TextRange.BoundTop: Single
        float BoundTop { get; }
        
        // Source: PowerPoint.TextRange.BoundWidth: Single
        float BoundWidth { get; }
        
        // Source: PowerPoint.TextRange.ChangeCase(PpChangeCase): Void
        void ChangeCase(PpChangeCase Type);
        
        // Source: PowerPoint.TextRange.Characters(Int32, Int32): TextRange
        TextRange Characters(int Start, int Length);
        
        // Source: PowerPoint.TextRange.Copy(): Void
        void Copy();
        
        // Source: PowerPoint.TextRange.Count: Int32
        int Count { get; }
        
        // Source: PowerPoint.TextRange.Cut(): Void
        void Cut();
        
        // Source: PowerPoint.TextRange.Delete(): Void
        void Delete();
        
        /// <summary>
        /// Declared so wrapper equality can follow the wrapped range.
        /// </summary>
        bool Equals(object x);
        
        // Source: PowerPoint.TextRange.Find(String, Int32, MsoTriState, MsoTriState): TextRange
        TextRange Find(String FindWhat, int After, Prirevia.Office.Framework.Core.MsoTriState MatchCase, Prirevia.Office.Framework.Core.MsoTriState WholeWords);
        
        // Source: PowerPoint.TextRange.Font: Font
        Font Font { get; }
        
        /// <summary>
        /// Must stay consistent with Equals.
        /// </summary>
        int GetHashCode();
        
        // Source: PowerPoint.TextRange.IndentLevel: Int32
        int IndentLevel { get; set; }
        
        // Source: PowerPoint.TextRange.InsertAfter(String): TextRange
        TextRange InsertAfter(String NewText);
        
        // Source: PowerPoint.TextRange.InsertBefore(String): TextRange
        TextRange InsertBefore(String NewText);
        
        // Source: PowerPoint.TextRange.InsertDateTime(PpDateTimeFormat, MsoTriState): TextRange
        TextRange InsertDateTime(PpDateTimeFormat DateTimeFormat, Prirevia.Office.Framework.Core.MsoTriState InsertAsField);
        
        // Source: PowerPoint.TextRange.InsertSlideNumber(): TextRange
        TextRange InsertSlideNumber();
        
        // Source: PowerPoint.TextRange.InsertSymbol(String, Int32, MsoTriState): TextRange
        TextRange InsertSymbol(String FontName, int CharNumber, Prirevia.Office.Framework.Core.MsoTriState Unicode);
        
        // Source: PowerPoint.TextRange.LanguageID: MsoLanguageID
        Prirevia.Office.Framework.Core.MsoLanguageID LanguageID { get; set; }
        
        // Source: PowerPoint.TextRange.Length: Int32
        int Length { get; }
        
        // Source: PowerPoint.TextRange.Lines(Int32, Int32): TextRange
        TextRange Lines(int Start, int Length);
        
        // Source: PowerPoint.TextRange.LtrRun(): Void
        void LtrRun();
        
        // Source: PowerPoint.TextRange.ParagraphFormat: ParagraphFormat
        ParagraphFormat ParagraphFormat { get; }
        
        // Source: PowerPoint.TextRange.Paragraphs(Int32, Int32): TextRange
        TextRange Paragraphs(int Start, int Length);
        
        // Source: PowerPoint.TextRange.Parent: Object
        object Parent { get; }
        
        // Source: PowerPoint.TextRange.Paste(): TextRange
        TextRange Paste();
        
        // Source: PowerPoint.TextRange.PasteSpecial(PpPasteDataType, MsoTriState, String, Int32, String, MsoTriState): TextRange
        TextRange PasteSpecial(PpPasteDataType DataType, Prirevia.Office.Framework.Core.MsoTriState DisplayAsIcon, String IconFileName, int IconIndex, String IconLabel, Prirevia.Office.Framework.Core.MsoTriState Link);
        
        // Source: PowerPoint.TextRange.RemovePeriods(): Void
        void RemovePeriods();
        
        // Source: PowerPoint.TextRange.Replace(String, String, Int32, MsoTriState, MsoTriState): TextRange
        TextRange Replace(String FindWhat, String ReplaceWhat, int After, Prirevia.Office.Framework.Core.MsoTriState MatchCase, Prirevia.Office.Framework.Core.MsoTriState WholeWords);
        
        // Source: PowerPoint.TextRange.RtlRun(): Void
        void RtlRun();
        
        // Source: PowerPoint.TextRange.Runs(Int32, Int32): TextRange
        TextRange Runs(int Start, int Length);
        
        // Source: PowerPoint.TextRange.Select(): Void
        void Select();
        
        // Source: PowerPoint.TextRange.Sentences(Int32, Int32): TextRange
        TextRange Sentences(int Start, int Length);
        
        // Source: PowerPoint.TextRange.Start: Int32
        int Start { get; }
        
        // Source: PowerPoint.TextRange.Text: String
        string Text { get; set; }
        
        // Source: PowerPoint.TextRange.TrimText(): TextRange
        TextRange TrimText();
        
        // Source: PowerPoint.TextRange.UnderlyingCOMObject: Object
        object UnderlyingCOMObject { get; }
        
        // Source: PowerPoint.TextRange.Words(Int32, Int32): TextRange
        TextRange Words(int Start, int Length);
    }
}
