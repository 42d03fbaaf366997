namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Numbers run 0 to 19 without gaps; zero is the formatting pane, so an unset field names it
    /// rather than no pane.
    /// </summary>
    public enum WdTaskPanes
    {
        wdTaskPaneFormatting = 0,
        wdTaskPaneRevealFormatting = 1,
        wdTaskPaneMailMerge = 2,
        wdTaskPaneTranslate = 3,
        wdTaskPaneSearch = 4,
        wdTaskPaneXMLStructure = 5,
        wdTaskPaneDocumentProtection = 6,
        wdTaskPaneDocumentActions = 7,
        wdTaskPaneSharedWorkspace = 8,
        wdTaskPaneHelp = 9,
        wdTaskPaneResearch = 10,
        wdTaskPaneFaxService = 11,
        wdTaskPaneXMLDocument = 12,
        wdTaskPaneDocumentUpdates = 13,
        wdTaskPaneSignature = 14,
        wdTaskPaneStyleInspector = 15,
        wdTaskPaneDocumentManagement = 16,
        wdTaskPaneApplyStyles = 17,
        wdTaskPaneNav = 18,
        wdTaskPaneSelection = 19
    }
}
