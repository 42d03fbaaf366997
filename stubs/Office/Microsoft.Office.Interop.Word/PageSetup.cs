// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface PageSetup
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        bool BookFoldPrinting { get; set; }
        int BookFoldPrintingSheets { get; set; }
        bool BookFoldRevPrinting { get; set; }
        float BottomMargin { get; set; }
        float CharsLine { get; set; }
        int Creator { get; }
        int DifferentFirstPageHeaderFooter { get; set; }
        global::Microsoft.Office.Interop.Word.WdPaperTray FirstPageTray { get; set; }
        float FooterDistance { get; set; }
        float Gutter { get; set; }
        bool GutterOnTop { get; set; }
        global::Microsoft.Office.Interop.Word.WdGutterStyle GutterPos { get; set; }
        global::Microsoft.Office.Interop.Word.WdGutterStyleOld GutterStyle { get; set; }
        float HeaderDistance { get; set; }
        global::Microsoft.Office.Interop.Word.WdLayoutMode LayoutMode { get; set; }
        float LeftMargin { get; set; }
        global::Microsoft.Office.Interop.Word.LineNumbering LineNumbering { get; set; }
        float LinesPage { get; set; }
        int MirrorMargins { get; set; }
        int OddAndEvenPagesHeaderFooter { get; set; }
        global::Microsoft.Office.Interop.Word.WdOrientation Orientation { get; set; }
        global::Microsoft.Office.Interop.Word.WdPaperTray OtherPagesTray { get; set; }
        float PageHeight { get; set; }
        float PageWidth { get; set; }
        global::Microsoft.Office.Interop.Word.WdPaperSize PaperSize { get; set; }
        object Parent { get; }
        float RightMargin { get; set; }
        global::Microsoft.Office.Interop.Word.WdSectionDirection SectionDirection { get; set; }
        global::Microsoft.Office.Interop.Word.WdSectionStart SectionStart { get; set; }
        bool ShowGrid { get; set; }
        int SuppressEndnotes { get; set; }
        global::Microsoft.Office.Interop.Word.TextColumns TextColumns { get; set; }
        float TopMargin { get; set; }
        bool TwoPagesOnOne { get; set; }
        global::Microsoft.Office.Interop.Word.WdVerticalAlignment VerticalAlignment { get; set; }
        void SetAsTemplateDefault();
        void TogglePortrait();
    }
}
