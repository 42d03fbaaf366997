namespace Prirevia.Office.Framework.Excel
{
	/// <summary>
	/// Specifies the type of reference to return.
	/// </summary>
	public enum XlReferenceStyle
	{
		/// <summary>
		/// Specifies R1C1 style reference to an absolute reference.
		/// </summary>
		xlR1C1 = -4150,

		/// <summary>
		/// Specifies A1 style reference to an absolute reference.
		/// </summary>
		xlA1 = 1
	}
}
