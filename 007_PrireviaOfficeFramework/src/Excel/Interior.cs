/*
 * Declares the fill settings of an object. Every color, pattern and InvertIfNegative value is
 * typed object, so setters take any value and callers cast what the getters return.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
	public interface Interior
	{
        Application Application { get; }
        object Color { get; set; }
        object ColorIndex { get; set; }
        XlCreator Creator { get; }
        bool Equals(object x);
        int GetHashCode();
        object InvertIfNegative { get; set; }
        object Pattern { get; set; }
        object PatternColor { get; set; }
        object PatternColorIndex { get; set; }
        object UnderlyingCOMObject { get; }
    }
}
