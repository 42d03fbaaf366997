/*
 * Declares one menu with a settable Caption and Enabled flag, a read-only Index, the MenuItems it
 * holds, and Delete.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
	public interface Menu
	{
        Application Application { get; }
        string Caption { get; set; }
        XlCreator Creator { get; }
        void Delete();
        bool Enabled { get; set; }
        bool Equals(object x);
        int GetHashCode();
        int Index { get; }
        MenuItems MenuItems { get; }
        object UnderlyingCOMObject { get; }
    }
}
