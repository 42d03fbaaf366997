// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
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
        wdTaskPaneSelection = 19,
    }
}
