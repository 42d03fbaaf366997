// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// This stub is a plain managed interface, unlike Word's interop View, which carries ComImport
    /// and Guid attributes.
    /// </summary>
    public interface View
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int BrowseToWindow { get; set; }
        int Creator { get; }
        bool DisplayBackgrounds { get; set; }
        bool DisplayPageBoundaries { get; set; }
        bool DisplaySmartTags { get; set; }
        bool Draft { get; set; }
        int EnlargeFontsLessThan { get; set; }
        global::Microsoft.Office.Interop.Word.WdFieldShading FieldShading { get; set; }
        bool FullScreen { get; set; }
        bool Magnifier { get; set; }
        bool MailMergeDataView { get; set; }
        object Parent { get; }
        bool ReadingLayout { get; set; }
        bool ReadingLayoutActualView { get; set; }
        bool ReadingLayoutAllowMultiplePages { get; set; }
        global::Microsoft.Office.Interop.Word.Reviewers Reviewers { get; }
        bool RevisionsBalloonShowConnectingLines { get; set; }
        global::Microsoft.Office.Interop.Word.WdRevisionsBalloonMargin RevisionsBalloonSide { get; set; }
        float RevisionsBalloonWidth { get; set; }
        global::Microsoft.Office.Interop.Word.WdRevisionsBalloonWidthType RevisionsBalloonWidthType { get; set; }
        global::Microsoft.Office.Interop.Word.WdRevisionsMode RevisionsMode { get; set; }
        global::Microsoft.Office.Interop.Word.WdRevisionsView RevisionsView { get; set; }
        global::Microsoft.Office.Interop.Word.WdSeekView SeekView { get; set; }
        int ShadeEditableRanges { get; set; }
        bool ShowAll { get; set; }
        bool ShowAnimation { get; set; }
        bool ShowBookmarks { get; set; }
        bool ShowComments { get; set; }
        bool ShowDrawings { get; set; }
        bool ShowFieldCodes { get; set; }
        bool ShowFirstLineOnly { get; set; }
        bool ShowFormat { get; set; }
        bool ShowFormatChanges { get; set; }
        bool ShowHiddenText { get; set; }
        bool ShowHighlight { get; set; }
        bool ShowHyphens { get; set; }
        bool ShowInkAnnotations { get; set; }
        bool ShowInsertionsAndDeletions { get; set; }
        bool ShowMainTextLayer { get; set; }
        bool ShowObjectAnchors { get; set; }
        bool ShowOptionalBreaks { get; set; }
        bool ShowParagraphs { get; set; }
        bool ShowPicturePlaceHolders { get; set; }
        bool ShowRevisionsAndComments { get; set; }
        bool ShowSpaces { get; set; }
        bool ShowTabs { get; set; }
        bool ShowTextBoundaries { get; set; }
        int ShowXMLMarkup { get; set; }
        global::Microsoft.Office.Interop.Word.WdSpecialPane SplitSpecial { get; set; }
        bool TableGridlines { get; set; }
        global::Microsoft.Office.Interop.Word.WdViewType Type { get; set; }
        bool WrapToWindow { get; set; }
        global::Microsoft.Office.Interop.Word.Zoom Zoom { get; }
        void CollapseOutline(ref object p1);
        void ExpandOutline(ref object p1);
        void NextHeaderFooter();
        void PreviousHeaderFooter();
        void ShowAllHeadings();
        void ShowHeading(int Level);
    }
}
