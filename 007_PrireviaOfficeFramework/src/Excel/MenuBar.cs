/*
 * Declares one menu bar with its Menus and a settable Caption. BuiltIn is a read-only flag, and
 * Activate, Reset and Delete act on the bar.
 */
using System;
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
	public interface MenuBar
	{
        void Activate();
        Application Application { get; }
        bool BuiltIn { get; }
        string Caption { get; set; }
        XlCreator Creator { get; }
        void Delete();
        bool Equals(object x);
        int GetHashCode();
        int Index { get; }
        Menus Menus { get; }
        void Reset();
        object UnderlyingCOMObject { get; }
    }
}
