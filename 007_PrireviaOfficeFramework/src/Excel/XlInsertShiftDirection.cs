namespace Prirevia.Office.Framework.Excel
{
	/// <summary>
	/// Both values are negative automation constants, so the enum cannot be read as a zero-based
	/// index.
	/// </summary>
	public enum XlInsertShiftDirection
	{
		/// <summary>
		/// Shift horizontal insert to the right.
		/// </summary>
		xlShiftToRight = -4161,
		
		/// <summary>
		/// Shift vertical insert down.
		/// </summary>
		xlShiftDown = -4121
	}
}
