namespace Prirevia.Office.Framework.Word
{
    #region ViewProxy
    /// <summary>
    /// Display settings for a window. Most members are bool flags, but BrowseToWindow,
    /// ShadeEditableRanges and ShowXMLMarkup are typed int and EnlargeFontsLessThan is a size, so
    /// these take numbers rather than true or false.
    /// </summary>
    public interface View
    {
        //
        // Summary:
        //     View
        Prirevia.Office.Framework.Word.Application Application { get; }
        //
        // Summary:
        //     View
        int BrowseToWindow { get; set; }
        //
        // Summary:
        //     View
        void CollapseOutline(ref Prirevia.Office.Framework.Word.Range Range);
        //
        // Summary:
        //     View
        int Creator { get; }
        //
        // Summary:
        //     View
        bool DisplayBackgrounds { get; set; }
        //
        // Summary:
        //     View
        bool DisplayPageBoundaries { get; set; }
        //
        // Summary:
        //     View
        bool DisplaySmartTags { get; set; }
        //
        // Summary:
        //     View
        bool Draft { get; set; }
        //
        // Summary:
        //     View
        int EnlargeFontsLessThan { get; set; }
        //
        // Summary:
        //     View
        bool Equals(object x);
        //
        // Summary:
        //     View
        void ExpandOutline(ref Prirevia.Office.Framework.Word.Range Range);
        //
        // Summary:
        //     From Word
        Prirevia.Office.Framework.Word.WdFieldShading FieldShading { get; set; }
        //
        // Summary:
        //     View
        bool FullScreen { get; set; }
        //
        // Summary:
        //     View
        int GetHashCode();
        //
        // Summary:
        //     View
        bool Magnifier { get; set; }
        //
        // Summary:
        //     View
        bool MailMergeDataView { get; set; }
        //
        // Summary:
        //     View
        void NextHeaderFooter();
        //
        // Summary:
        //     View
        object Parent { get; }
        //
        // Summary:
        //     View
        void PreviousHeaderFooter();
        //
        // Summary:
        //     View
        bool ReadingLayout { get; set; }
        //
        // Summary:
        //     View
        bool ReadingLayoutActualView { get; set; }
        //
        // Summary:
        //     View
        bool ReadingLayoutAllowMultiplePages { get; set; }
        //
        // Summary:
        //     View
        Prirevia.Office.Framework.Word.Reviewers Reviewers { get; }
        //
        // Summary:
        //     View
        bool RevisionsBalloonShowConnectingLines { get; set; }
        //
        // Summary:
        //     From Word
        Prirevia.Office.Framework.Word.WdRevisionsBalloonMargin RevisionsBalloonSide { get; set; }
        //
        // Summary:
        //     View
        float RevisionsBalloonWidth { get; set; }
        //
        // Summary:
        //     From Word
        Prirevia.Office.Framework.Word.WdRevisionsBalloonWidthType RevisionsBalloonWidthType { get; set; }
        //
        // Summary:
        //     From Word
        Prirevia.Office.Framework.Word.WdRevisionsMode RevisionsMode { get; set; }
        //
        // Summary:
        //     From Word
        Prirevia.Office.Framework.Word.WdRevisionsView RevisionsView { get; set; }
        //
        // Summary:
        //     From Word
        Prirevia.Office.Framework.Word.WdSeekView SeekView { get; set; }
        //
        // Summary:
        //     View
        int ShadeEditableRanges { get; set; }
        //
        // Summary:
        //     View
        bool ShowAll { get; set; }
        //
        // Summary:
        //     View
        void ShowAllHeadings();
        //
        // Summary:
        //     View
        bool ShowAnimation { get; set; }
        //
        // Summary:
        //     View
        bool ShowBookmarks { get; set; }
        //
        // Summary:
        //     View
        bool ShowComments { get; set; }
        //
        // Summary:
        //     View
        bool ShowDrawings { get; set; }
        //
        // Summary:
        //     View
        bool ShowFieldCodes { get; set; }
        //
        // Summary:
        //     View
        bool ShowFirstLineOnly { get; set; }
        //
        // Summary:
        //     View
        bool ShowFormat { get; set; }
        //
        // Summary:
        //     View
        bool ShowFormatChanges { get; set; }
        //
        // Summary:
        //     View
        void ShowHeading(int Level);
        //
        // Summary:
        //     View
        bool ShowHiddenText { get; set; }
        //
        // Summary:
        //     View
        bool ShowHighlight { get; set; }
        //
        // Summary:
        //     View
        bool ShowHyphens { get; set; }
        //
        // Summary:
        //     View
        bool ShowInkAnnotations { get; set; }
        //
        // Summary:
        //     View
        bool ShowInsertionsAndDeletions { get; set; }
        //
        // Summary:
        //     View
        bool ShowMainTextLayer { get; set; }
        //
        // Summary:
        //     View
        bool ShowObjectAnchors { get; set; }
        //
        // Summary:
        //     View
        bool ShowOptionalBreaks { get; set; }
        //
        // Summary:
        //     View
        bool ShowParagraphs { get; set; }
        //
        // Summary:
        //     View
        bool ShowPicturePlaceHolders { get; set; }
        //
        // Summary:
        //     View
        bool ShowRevisionsAndComments { get; set; }
        //
        // Summary:
        //     View
        bool ShowSpaces { get; set; }
        //
        // Summary:
        //     View
        bool ShowTabs { get; set; }
        //
        // Summary:
        //     View
        bool ShowTextBoundaries { get; set; }
        //
        // Summary:
        //     View
        int ShowXMLMarkup { get; set; }
        //
        // Summary:
        //     From Word
        Prirevia.Office.Framework.Word.WdSpecialPane SplitSpecial { get; set; }
        //
        // Summary:
        //     From Word
        bool TableGridlines { get; set; }
        //
        // Summary:
        //     From Word
        Prirevia.Office.Framework.Word.WdViewType Type { get; set; }
        //
        // Summary:
        //     View
        object UnderlyingCOMObject { get; }
        //
        // Summary:
        //     From Word
        bool WrapToWindow { get; set; }
        //
        // Summary:
        //     View
        Prirevia.Office.Framework.Word.Zoom Zoom { get; }
    }

    #endregion ViewProxy
}
