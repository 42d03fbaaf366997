/*
 * One document window. Its geometry floats, WindowState, ViewType and split positions are
 * settable, while Presentation, Selection, View, Panes and ActivePane lead to its content.
 * Activation, closing, scrolling and NewWindow act on the window itself.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.PowerPoint
{
	public interface DocumentWindow
	{
		void Activate();

		MsoTriState Active { get; }

		Pane ActivePane { get; }

		Application Application { get; }

		MsoTriState BlackAndWhite
		{

			get;
			set;
		}

		string Caption { get; }

		void Close();

		bool Equals(object x);

		void FitToPage();

		int GetHashCode();

		float Height
		{

			get;
			set;
		}

		int HWND { get; }

		/// <summary>
		/// LargeScroll and SmallScroll take four separate int counts, one per direction, instead of
		/// signed offsets.
		/// </summary>
		void LargeScroll(int Down, int Up, int ToRight, int ToLeft);

		float Left
		{

			get;
			set;
		}

		DocumentWindow NewWindow();

		Panes Panes { get; }

		object Parent { get; }

		int PointsToScreenPixelsX(float Points);

		int PointsToScreenPixelsY(float Points);

		Presentation Presentation { get; }

		/// <summary>
		/// RangeFromPoint takes int X and Y and returns an untyped object, so callers must test its
		/// runtime type.
		/// </summary>
		object RangeFromPoint(int X, int Y);

		void ScrollIntoView(float Left, float Top, float Width, float Height, MsoTriState Start);

		Selection Selection { get; }

		void SmallScroll(int Down, int Up, int ToRight, int ToLeft);

		int SplitHorizontal
		{

			get;
			set;
		}

		int SplitVertical
		{

			get;
			set;
		}

		float Top
		{

			get;
			set;
		}

		object UnderlyingCOMObject { get; }

		View View { get; }

		PpViewType ViewType
		{

			get;
			set;
		}

		float Width
		{

			get;
			set;
		}

		PpWindowState WindowState
		{

			get;
			set;
		}
	}
}
