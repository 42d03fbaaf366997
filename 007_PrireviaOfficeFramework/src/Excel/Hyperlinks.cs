/*
 * Declares the enumerable set of Hyperlink items, indexed by an object key. In Add only Address is
 * a string, and Add returns object rather than Hyperlink, so callers must cast its result.
 */
using System.Collections;
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
	public interface Hyperlinks : IEnumerable
	{
        object Add(object Anchor, string Address, object SubAddress, object ScreenTip, object TextToDisplay);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        void Delete();
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();
        Hyperlink this[object Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
