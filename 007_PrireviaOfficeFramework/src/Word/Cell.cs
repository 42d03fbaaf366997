using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
	// A Cell object that represents a cell in a table.
	public interface Cell
	{
		/// <summary>
		/// Fills the cell with a formula that sums neighbouring numbers.
		/// </summary>
		void AutoSum();
		/// <summary>
		/// Returns the Application object within which the Cell object resides.
		/// </summary>
		Application Application { get; }

		// Returns or sets a Borders collection that represents all the borders applied to
		// the specified set of Word objects.  Read/write Borders.
		Borders Borders { get; set; }
		
		// Returns or sets the amount of space between the bottom border and the contents
		// of the cell.  Single.
		float BottomPadding { get; set; }

		// Returns the Column object that represents the table column containing the
		// specified cell.
		Column Column { get; }

		// Returns the column index of the specified cell.  Read-only.
		int ColumnIndex { get; }

		// Return a 32-bit integer that indicates the application in which this object was
		// created.  Read-only Long.
		int Creator { get; }

		// Deletes the specified cell.  If specified, the ShiftCells argument controls the
		// direction the remaining cells shift after the specified cell is deleted.
		void Delete(ref object ShiftCells);

		/// <summary>
		/// Declared for use through the interface. The inherited object.Equals compares references,
		/// so two Cell wrappers obtained separately compare unequal unless the implementation
		/// overrides it.
		/// </summary>
		bool Equals(object x);

		// True to fit the text within its cell.
		bool FitText { get; set; }

		/// <summary>
		/// Both arguments are ref object, so each must be passed as an object variable, even when
		/// the formula is a plain string.
		/// </summary>
		void Formula(ref object Formula, ref object NumFormat);
		/// <summary>
		/// Must agree with Equals: equal cells need equal hash codes, or dictionaries keyed on
		/// cells fail lookups.
		/// </summary>
		int GetHashCode();

		// Returns or sets the exact height of the specified cell.  Single.
		float Height { get; set; }

		// Returns or sets a WdRowHeightRule constant that specifies the rule used to
		 // interpret the row height setting.
		WdRowHeightRule HeightRule { get; set; }

		// Returns or sets an identifying name for the specified cell.  Read/write String.
		string ID { get; set; }

		// Returns or sets the amount of space between the left border and the contents of
		// the cell.  Single.
		float LeftPadding { get; set; }

		// Merges the specified cells into a single cell.
		void Merge(Cell MergeTo);

		// Returns the nesting level for the specified cell - that is, returns 1 if the
		// cell isn't nested within another table, returns 2 if it's nested within
		// one other table, and so on.  Read-only Long.
		int NestingLevel { get; }

		// Returns the next table cell occurring after the specified cell.  If the given
		// cell is the last cell in the table, returns Nothing.
		Cell Next { get; }

		// Returns the parent of the Cell object.  Type is a Table object.  Read-only
		// Table.
		object Parent { get; }

		// Returns or sets the width of a cell.  Single.
		float PreferredWidth { get; set; }

		// Returns or sets a WdPreferredWidthType constant that represents the type of the
		// preferred width.
		WdPreferredWidthType PreferredWidthType { get; set; }

		// Returns the previous table cell occurring before the specified cell.  If the
		// given cell is the first cell in the table, returns Nothing.
		Cell Previous { get; }

		// A Word.Range object that represents the contents of the specified cell,
		// excluding the end-of-cell marker.
		Range Range { get; }

		// Returns or sets the amount of space between the right border and the contents of
		// the table cell.  Single.
		float RightPadding { get; set; }

		// Returns the table row containing the specified cell.  Read-only Row.
		Row Row { get; }

		// Returns the row index of the specified cell.  Read-only Long.
		int RowIndex { get; }

		// Selects the specified cell.
		void Select();

		// Sets the height for a table row.
		void SetHeight(
			ref object RowHeight,
			WdRowHeightRule HeightRule
			);

		/// <summary>
		/// Counterpart of SetHeight, but here the width is a plain float, while SetHeight takes
		/// RowHeight as ref object.
		/// </summary>
		void SetWidth(
			float ColumnWidth,
			WdRulerStyle RulerStyle
			);

		// Returns a Shading object that refers to the shading formatting for the
		// specified set of Word objects.
		Shading Shading { get; }

		// Splits the cell into the specified number of rows and columns.
		void Split(
			ref object NumRows,
			ref object NumColumns
			);

		// Returns a Tables collection that represents all the tables included in the
		// specified cell.
		Tables Tables { get; }

		// Returns or sets the amount of space between the top border and the contents of
		// the cell.  Single.
		float TopPadding { get; set; }

		// Returns the underlying COM object, the encapsulated PIA interface object.
		object UnderlyingCOMObject { get; }

		// Returns or sets a WdCellVerticalAlignment constant that represents the
		// alignment of text in a cell or range of cells.
		WdCellVerticalAlignment VerticalAlignment { get; set; }

		// Returns or sets the width of a column.  Single.
		float Width { get; set; }

		// True to wrap text to multiple lines within the cell.  Read/write Boolean.
		bool WordWrap { get; set; }
	}
}
