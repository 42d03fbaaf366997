using System;

namespace Prirevia.DALBENOR.Engine.ReportData
{
	/// <summary>
	/// Summary description for LayoutTable.
	/// </summary>
	[Serializable]
	public abstract class LayoutTable : LayoutItem
	{
		public abstract int Rows{get;}
		public abstract int Cols{get;}

		/// <summary>
		/// Each cell of the table is a block addressed by row and column.
		/// </summary>
		public abstract LayoutBlock getCell(int row,int col);
	}
}
