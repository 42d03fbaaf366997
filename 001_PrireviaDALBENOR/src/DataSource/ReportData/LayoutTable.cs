/*
 * Builds a grid of layout blocks, one for each table cell, from a table of either layout message
 * version. The grid starts with one row per source row and a single column. It gains a column
 * whenever a row has more cells than the grid has columns, so its final width equals the longest
 * row's cell count. Each cell becomes a LayoutBlock given the parent Layout, so repeaters inside
 * cells register with the report.
 */
#region Imports

using System;

using GalnoVex;
using GalnoVex.Communications.rdsv821;		// Layout Naming
using GalnoVex.Communications.rdsv85;		// Layout Naming

using Prirevia.DALBENOR.Engine.ReportData;

#endregion

#region LayoutTable

namespace Prirevia.DALBENOR.DataSource.ReportData
{
	/// <summary>
	/// This class stores the cells of a layout table
	/// </summary>		
	[Serializable]
	public class LayoutTable : Prirevia.DALBENOR.Engine.ReportData.LayoutTable
	{
		#region LayoutTable Members

		public int m_Rows, m_Cols;
		private Matrix<LayoutBlock> m_Cells;

		public override string[] Styles
		{
			get
			{
				throw new Exception("The method or operation is not implemented.");
			}
		}

		public override int Rows
		{
			get { return m_Cells.Rows; }
		}

		public override int Cols
		{
			get { return m_Cells.Columns; }
		}

		/// <summary>
		/// Indexes straight into the grid by row and column, in the same order as the source rows
		/// and cells.
		/// </summary>
		public override Prirevia.DALBENOR.Engine.ReportData.LayoutBlock getCell(int row, int col)
		{
			return m_Cells[row, col];
		}

		#endregion

		#region LayoutTable Constructors

		/// <summary>
		/// Constructs a new instance of LayoutTable for IBM Prirevia 8.2
		/// </summary>
		public LayoutTable(GalnoVex.Communications.rdsv821.LTable table, Layout parent)
			: base()
		{
			// Initializes the cell matrix
			int rowCount = table.row.Length;
			m_Cells = new Matrix<LayoutBlock>(rowCount, 1, null);

			for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
			{
				for (int colIndex = 0; colIndex < table.row[rowIndex].cell.Length; colIndex++)
				{
					// Columns are added one at a time as colIndex reaches the current width. For
					// rows of 2, 3 and 1 cells, the grid grows from 3 by 1 to 3 by 2 at row 0 and
					// to 3 by 3 at row 1. This loop never sets the extra positions of the short
					// rows.
					if (colIndex == m_Cells.Columns)
						m_Cells.InsertColumns(colIndex, 1, null);

					if (rowIndex == m_Cells.Rows)
						m_Cells.InsertRows(rowIndex, 1, null);

					m_Cells[rowIndex, colIndex] = new LayoutBlock(table.row[rowIndex].cell[colIndex], parent);
				}
			}
		}

		/// <summary>
		/// Constructs a new instance of LayoutTable for IBM Prirevia 8.5
		/// </summary>
		public LayoutTable(GalnoVex.Communications.rdsv85.LTable table, Layout parent)
			: base()
		{
			// Initializes the cell matrix
			int rowCount = table.row.Length;
			m_Cells = new Matrix<LayoutBlock>(rowCount, 1, null);

			for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
			{
				for (int colIndex = 0; colIndex < table.row[rowIndex].cell.Length; colIndex++)
				{
					// Same growth rule as the version 8.2 constructor, so equivalent tables give
					// grids of the same shape.
					if (colIndex == m_Cells.Columns)
						m_Cells.InsertColumns(colIndex, 1, null);

					if (rowIndex == m_Cells.Rows)
						m_Cells.InsertRows(rowIndex, 1, null);

					m_Cells[rowIndex, colIndex] = new LayoutBlock(table.row[rowIndex].cell[colIndex], parent);
				}
			}
		}

		#endregion
	}
}

#endregion
