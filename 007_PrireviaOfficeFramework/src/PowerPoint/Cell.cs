/*
 * One table cell with Borders and a Shape; Merge joins it to another Cell, and Split takes the row
 * and column counts to divide it into.
 */
namespace Prirevia.Office.Framework.PowerPoint
{
	public interface Cell
	{
		Application Application
		{
			get;
		}

		Borders Borders
		{
			get;
		}

		object Parent
		{
			get;
		}

		bool Selected
		{
			get;
		}

		Shape Shape
		{
			get;
		}

		object UnderlyingCOMObject
		{
			get;
		}

		bool Equals(object x);

		int GetHashCode();

		void Merge(Cell MergeTo);

		void Select();

		void Split(int NumRows, int NumColumns);
	}
}
