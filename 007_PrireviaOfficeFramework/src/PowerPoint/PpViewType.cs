namespace Prirevia.Office.Framework.PowerPoint
{
    /// <summary>
    /// Views run from 1 through 12 without gaps, so no member has the value 0.
    /// </summary>
    public enum PpViewType
    {
        ppViewSlide = 1,
        ppViewSlideMaster = 2,
        ppViewNotesPage = 3,
        ppViewHandoutMaster = 4,
        ppViewNotesMaster = 5,
        ppViewOutline = 6,
        ppViewSlideSorter = 7,
        ppViewTitleMaster = 8,
        ppViewNormal = 9,
        ppViewPrintPreview = 10,
        ppViewThumbnails = 11,
        ppViewMasterThumbnails = 12
    }
}
