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
        dynamic FirstPageTray { get; set; }
        float FooterDistance { get; set; }
        float Gutter { get; set; }
        bool GutterOnTop { get; set; }
        dynamic GutterPos { get; set; }
        dynamic GutterStyle { get; set; }
        float HeaderDistance { get; set; }
        dynamic LayoutMode { get; set; }
        float LeftMargin { get; set; }
        global::Microsoft.Office.Interop.Word.LineNumbering LineNumbering { get; set; }
        float LinesPage { get; set; }
        int MirrorMargins { get; set; }
        int OddAndEvenPagesHeaderFooter { get; set; }
        dynamic Orientation { get; set; }
        dynamic OtherPagesTray { get; set; }
        float PageHeight { get; set; }
        float PageWidth { get; set; }
        dynamic PaperSize { get; set; }
        object Parent { get; }
        float RightMargin { get; set; }
        dynamic SectionDirection { get; set; }
        dynamic SectionStart { get; set; }
        bool ShowGrid { get; set; }
        int SuppressEndnotes { get; set; }
        global::Microsoft.Office.Interop.Word.TextColumns TextColumns { get; set; }
        float TopMargin { get; set; }
        bool TwoPagesOnOne { get; set; }
        dynamic VerticalAlignment { get; set; }
        void SetAsTemplateDefault();
        void TogglePortrait();
    }
}
