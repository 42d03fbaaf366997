/*
 * Declares the AutoCorrect entry collection, which creates entries from a plain string or from a
 * Range, and returns AutoCorrectEntry members through get_Item or enumeration.
 */
using System.Collections;

using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
	public interface AutoCorrectEntries
	{
		AutoCorrectEntry Add(string Name, string Value);
		AutoCorrectEntry AddRichText(string Name, Range Range);
		Application Application { get; }
		int Count { get; }
		int Creator { get; }
		bool Equals(object x);
		AutoCorrectEntry get_Item(ref object Index);
		IEnumerator GetEnumerator();
		int GetHashCode();
		object Parent { get; }
		object UnderlyingCOMObject { get; }
	}
}
