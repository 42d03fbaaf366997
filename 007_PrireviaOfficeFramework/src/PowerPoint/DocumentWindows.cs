/*
 * An int-indexed DocumentWindow collection with Count and enumeration, whose Arrange takes a
 * PpArrangeStyle.
 */
using System.Collections;

namespace Prirevia.Office.Framework.PowerPoint
{
	public interface DocumentWindows
	{
		DocumentWindow this[int Index]
		{
			get;
		}

		Application Application
		{
			get;
		}

		int Count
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

		void Arrange(PpArrangeStyle arrangeStyle);

		bool Equals(object x);

		IEnumerator GetEnumerator();

		int GetHashCode();
	}
}
