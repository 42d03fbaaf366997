namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Interface wrapper for PageSetup interface
    /// </summary>
    public interface PageSetup
    {
        object UnderlyingCOMObject { get; }

        Application Application { get; }

        bool BookFoldPrinting { get; set; }

        int BookFoldPrintingSheets { get; set; }

        bool BookFoldRevPrinting { get; set; }

        /// <summary>
        /// Margins, gutter, header and footer distances and page sizes are floats in points,
        /// independent of the MeasurementUnit option.
        /// </summary>
        float BottomMargin { get; set; }

        float CharsLine { get; set; }

        int Creator { get; }

        /// <summary>
        /// This is typed int, not bool, like MirrorMargins, OddAndEvenPagesHeaderFooter and
        /// SuppressEndnotes; convert it explicitly before using it as a flag.
        /// </summary>
        int DifferentFirstPageHeaderFooter { get; set; }

        WdPaperTray FirstPageTray { get; set; }

        float FooterDistance { get; set; }

        float Gutter { get; set; }

        bool GutterOnTop { get; set; }

        WdGutterStyle GutterPos { get; set; }

        /// <summary>
        /// GutterStyle and GutterPos use different enums, and a value of one cannot be assigned to
        /// the other without a cast.
        /// </summary>
        WdGutterStyleOld GutterStyle { get; set; }

        float HeaderDistance { get; set; }

        WdLayoutMode LayoutMode { get; set; }

        float LeftMargin { get; set; }

        LineNumbering LineNumbering { get; set; }

        float LinesPage { get; set; }

        int MirrorMargins { get; set; }

        int OddAndEvenPagesHeaderFooter { get; set; }

        WdOrientation Orientation { get; set; }

        WdPaperTray OtherPagesTray { get; set; }

        float PageHeight { get; set; }

        float PageWidth { get; set; }

        WdPaperSize PaperSize { get; set; }

        object Parent { get; }

        float RightMargin { get; set; }

        WdSectionDirection SectionDirection { get; set; }

        WdSectionStart SectionStart { get; set; }

        void SetAsTemplateDefault();

        bool ShowGrid { get; set; }

        int SuppressEndnotes { get; set; }

        TextColumns TextColumns { get; set; }

        void TogglePortrait();

        float TopMargin { get; set; }

        bool TwoPagesOnOne { get; set; }

        WdVerticalAlignment VerticalAlignment { get; set; }
    }
}
