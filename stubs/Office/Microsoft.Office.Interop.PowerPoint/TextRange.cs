// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// Declares, as an interface with no implementation, the text-range members the add-in compiles
    /// against, so every property and method here is only a signature and does nothing by itself;
    /// unlike Office's interop, where Characters, Find, Replace and similar methods have optional
    /// parameters with defaults, this stub gives none, so callers must pass every argument.
    /// </summary>
    public interface TextRange
    {
        global::Microsoft.Office.Interop.PowerPoint.ActionSettings ActionSettings { get; }
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        float BoundHeight { get; }
        float BoundLeft { get; }
        float BoundTop { get; }
        float BoundWidth { get; }
        int Count { get; }
        global::Microsoft.Office.Interop.PowerPoint.Font Font { get; }
        int IndentLevel { get; set; }
        global::Microsoft.Office.Core.MsoLanguageID LanguageID { get; set; }
        int Length { get; }
        global::Microsoft.Office.Interop.PowerPoint.ParagraphFormat ParagraphFormat { get; }
        object Parent { get; }
        int Start { get; }
        string Text { get; set; }
        void AddPeriods();
        void ChangeCase(global::Microsoft.Office.Interop.PowerPoint.PpChangeCase p1);
        global::Microsoft.Office.Interop.PowerPoint.TextRange Characters(int Start, int Length);
        void Copy();
        void Cut();
        void Delete();
        global::Microsoft.Office.Interop.PowerPoint.TextRange Find(string FindWhat, int After, global::Microsoft.Office.Core.MsoTriState p3, global::Microsoft.Office.Core.MsoTriState p4);
        global::Microsoft.Office.Interop.PowerPoint.TextRange InsertAfter(string NewText);
        global::Microsoft.Office.Interop.PowerPoint.TextRange InsertBefore(string NewText);
        global::Microsoft.Office.Interop.PowerPoint.TextRange InsertDateTime(global::Microsoft.Office.Interop.PowerPoint.PpDateTimeFormat p1, global::Microsoft.Office.Core.MsoTriState p2);
        global::Microsoft.Office.Interop.PowerPoint.TextRange InsertSlideNumber();
        global::Microsoft.Office.Interop.PowerPoint.TextRange InsertSymbol(string FontName, int CharNumber, global::Microsoft.Office.Core.MsoTriState p3);
        global::Microsoft.Office.Interop.PowerPoint.TextRange Lines(int Start, int Length);
        void LtrRun();
        global::Microsoft.Office.Interop.PowerPoint.TextRange Paragraphs(int Start, int Length);
        global::Microsoft.Office.Interop.PowerPoint.TextRange Paste();
        global::Microsoft.Office.Interop.PowerPoint.TextRange PasteSpecial(global::Microsoft.Office.Interop.PowerPoint.PpPasteDataType p1, global::Microsoft.Office.Core.MsoTriState p2, string IconFileName, int IconIndex, string IconLabel, global::Microsoft.Office.Core.MsoTriState p6);
        void RemovePeriods();
        global::Microsoft.Office.Interop.PowerPoint.TextRange Replace(string FindWhat, string ReplaceWhat, int After, global::Microsoft.Office.Core.MsoTriState p4, global::Microsoft.Office.Core.MsoTriState p5);
        void RotatedBounds(out float X1, out float Y1, out float X2, out float Y2, out float X3, out float Y3, out float x4, out float y4);
        void RtlRun();
        global::Microsoft.Office.Interop.PowerPoint.TextRange Runs(int Start, int Length);
        void Select();
        global::Microsoft.Office.Interop.PowerPoint.TextRange Sentences(int Start, int Length);
        global::Microsoft.Office.Interop.PowerPoint.TextRange TrimText();
        global::Microsoft.Office.Interop.PowerPoint.TextRange Words(int Start, int Length);
    }
}
