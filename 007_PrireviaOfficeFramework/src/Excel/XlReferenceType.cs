namespace Prirevia.Office.Framework.Excel
{
	/// <summary>
	/// Specifies the type of reference to return.
	/// </summary>
	public enum XlReferenceType
	{
		/// <summary>
		/// Specifies an absolute reference.
		/// </summary>
		xlAbsolute = 1,

		/// <summary>
		/// Specifies an absolute row reference and a relative column reference.
		/// </summary>
		xlAbsRowRelColumn = 2,


		/// <summary>
		/// Specifies a relative row reference and an absolute column reference.
		/// </summary>
		xlRelRowAbsColumn = 3,

		/// <summary>
		/// Specifies a relative reference.
		/// </summary>
		xlRelative = 4
	}
}
