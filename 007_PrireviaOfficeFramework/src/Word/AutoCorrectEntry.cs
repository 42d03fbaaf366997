/*
 * Declares a single AutoCorrect entry with a writable Name and Value, a read-only RichText flag,
 * Apply taking a target Range, and Delete.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
	public interface AutoCorrectEntry
	{
		Application Application { get; }
		void Apply(Range Range);
		int Creator { get; }
		void Delete();
		bool Equals(object x);
		int GetHashCode();
		int Index { get; }
		string Name { get; set; }
		object Parent { get; }
		bool RichText { get; }
		object UnderlyingCOMObject { get; }
		string Value { get; set; }
	}
}
