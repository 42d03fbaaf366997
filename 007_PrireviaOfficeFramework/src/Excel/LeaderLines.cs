/*
 * Declares a chart line element that has only a Border for formatting. Its Delete and Select
 * return void, whereas HiLoLines returns object from both.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
	public interface LeaderLines
	{
        Application Application { get; }
        Border Border { get; }
        XlCreator Creator { get; }
        void Delete();
        bool Equals(object x);
        int GetHashCode();
        void Select();
        object UnderlyingCOMObject { get; }
    }
}
