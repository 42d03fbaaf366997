using System;
using Prirevia.DALBENOR.Utility;

namespace Prirevia.DALBENOR.Engine.ReportData
{
	/// <summary>
	/// Summary description for Cell.
	/// </summary>
	[Serializable]
	public abstract class RTCell : Cell
	{
		/// <summary>
		/// Only derived cell types can be created.
		/// </summary>
		protected RTCell() { }
	}
}
