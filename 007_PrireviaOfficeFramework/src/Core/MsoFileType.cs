/*
 * File type filters numbered 1 to 23 without gaps, from all files through web pages, and zero has
 * no member, so the enum's default value matches no filter.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoFileType
	{
		msoFileTypeAllFiles = 1,
		msoFileTypeOfficeFiles = 2,
		msoFileTypeWordDocuments = 3,
		msoFileTypeExcelWorkbooks = 4,
		msoFileTypePowerPointPresentations = 5,
		msoFileTypeBinders = 6,
		msoFileTypeDatabases = 7,
		msoFileTypeTemplates = 8,
		msoFileTypeOutlookItems = 9,
		/// <summary>
		/// From 10 onward, each hex comment restates the decimal value, for example 23 as
		/// 0x00000017.
		/// </summary>
		msoFileTypeMailItem = 10, // 0x0000000A
		msoFileTypeCalendarItem = 11, // 0x0000000B
		msoFileTypeContactItem = 12, // 0x0000000C
		msoFileTypeNoteItem = 13, // 0x0000000D
		msoFileTypeJournalItem = 14, // 0x0000000E
		msoFileTypeTaskItem = 15, // 0x0000000F
		msoFileTypePhotoDrawFiles = 16, // 0x00000010
		msoFileTypeDataConnectionFiles = 17, // 0x00000011
		msoFileTypePublisherFiles = 18, // 0x00000012
		msoFileTypeProjectFiles = 19, // 0x00000013
		msoFileTypeDocumentImagingFiles = 20, // 0x00000014
		msoFileTypeVisioFiles = 21, // 0x00000015
		msoFileTypeDesignerFiles = 22, // 0x00000016
		msoFileTypeWebPages = 23 // 0x00000017
	}
}
