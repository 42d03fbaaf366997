/*
 * Seven file find sort keys valued 1 to 7, from author through title, and zero is unnamed.
 */
namespace Prirevia.Office.Framework.Core
{
	public enum MsoFileFindSortBy
	{
		msoFileFindSortbyAuthor = 1,
		msoFileFindSortbyDateCreated = 2,
		msoFileFindSortbyLastSavedBy = 3,
		msoFileFindSortbyDateSaved = 4,
		msoFileFindSortbyFileName = 5,
		msoFileFindSortbySize = 6,
		msoFileFindSortbyTitle = 7
	}
}
