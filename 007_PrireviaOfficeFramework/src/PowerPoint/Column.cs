/*
 * One table column: a settable float Width, its Cells as a CellRange, plus Delete and Select.
 */
namespace Prirevia.Office.Framework.PowerPoint
{
	public interface Column
	{
		Application Application
		{
			get;
		}

		CellRange Cells
		{
			get;
		}

		object Parent
		{
			get;
		}

		object UnderlyingCOMObject
		{
			get;
		}

		float Width
		{
			get;
			set;
		}

		void Delete();

		bool Equals(object x);

		int GetHashCode();

		void Select();
	}
}
