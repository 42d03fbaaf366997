/*
 * An AddIn collection in which Add takes a file name, while get_Item and Remove take Index by
 * reference, so callers must pass an assignable variable and not a literal.
 */
using System.Collections;

namespace Prirevia.Office.Framework.PowerPoint
{
	public interface AddIns
	{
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

		AddIn Add(string FileName);

		bool Equals(object x);

		AddIn get_Item(ref object Index);

		IEnumerator GetEnumerator();

		int GetHashCode();

		void Remove(ref object Index);
	}
}
