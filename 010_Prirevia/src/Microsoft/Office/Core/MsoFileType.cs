using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// MsoFileType
    /// </summary>
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoFileType")]
    public enum MsoFileType
    {
        /// <summary>
        /// All types of files.
        /// </summary>
        msoFileTypeAllFiles = 1,
        /// <summary>
        /// All types of Microsoft Office files.
        /// </summary>
        msoFileTypeOfficeFiles = 2,
        /// <summary>
        /// Microsoft Office Word documents.
        /// </summary>
        msoFileTypeWordDocuments = 3,
        /// <summary>
        /// Microsoft Office Excel workbooks.
        /// </summary>
        msoFileTypeExcelWorkbooks = 4,
        /// <summary>
        /// Microsoft Office PowerPoint presentations.
        /// </summary>
        msoFileTypePowerPointPresentations = 5,
        /// <summary>
        /// Microsoft Office Binders.
        /// </summary>
        msoFileTypeBinders = 6,
        /// <summary>
        /// Microsoft Office Access databases.
        /// </summary>
        msoFileTypeDatabases = 7,
        /// <summary>
        /// Microsoft Office templates.
        /// </summary>
        msoFileTypeTemplates = 8,
        /// <summary>
        /// Microsoft Office Outlook items.
        /// </summary>
        msoFileTypeOutlookItems = 9,
        /// <summary>
        /// Microsoft Office Outlook mail items.
        /// </summary>
        msoFileTypeMailItem = 10,
        /// <summary>
        /// Microsoft Office Outlook calendar items.
        /// </summary>
        msoFileTypeCalendarItem = 11,
        /// <summary>
        /// Microsoft Office Outlook contact items.
        /// </summary>
        msoFileTypeContactItem = 12,
        /// <summary>
        /// Microsoft Office Outlook note items.
        /// </summary>
        msoFileTypeNoteItem = 13,
        /// <summary>
        /// Microsoft Office Outlook journal items.
        /// </summary>
        msoFileTypeJournalItem = 14,
        /// <summary>
        /// Microsoft Office Outlook task items.
        /// </summary>
        msoFileTypeTaskItem = 15,
        /// <summary>
        /// Microsoft Office Photo Draw Files
        /// </summary>
        msoFileTypePhotoDrawFiles = 16,
        /// <summary>
        /// Microsoft Office Data Connection Files
        /// </summary>
        msoFileTypeDataConnectionFiles = 17,
        /// <summary>
        /// Microsoft Office Publisher Files
        /// </summary>
        msoFileTypePublisherFiles = 18,
        /// <summary>
        /// Microsoft Project Files
        /// </summary>
        msoFileTypeProjectFiles = 19,
        /// <summary>
        /// Microsoft Office Document Imaging Files
        /// </summary>
        msoFileTypeDocumentImagingFiles = 20,
        /// <summary>
        /// Microsoft Office Visio Files
        /// </summary>
        msoFileTypeVisioFiles = 21,
        /// <summary>
        /// Microsoft Office Designer Files
        /// </summary>
        msoFileTypeDesignerFiles = 22,
        /// <summary>
        /// Web pages.
        /// </summary>
        msoFileTypeWebPages = 23,
    }
}
