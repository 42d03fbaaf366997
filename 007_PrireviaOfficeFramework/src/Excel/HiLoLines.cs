/*
 * Declares a chart line element with a read-only Name and a Border for its formatting. Delete and
 * Select both return object.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
	public interface HiLoLines
	{
        Application Application { get; }
        Border Border { get; }
        XlCreator Creator { get; }
        object Delete();
        bool Equals(object x);
        int GetHashCode();
        string Name { get; }
        object Select();
        object UnderlyingCOMObject { get; }
    }
}
