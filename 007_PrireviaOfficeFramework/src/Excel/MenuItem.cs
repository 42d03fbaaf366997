/*
 * Declares one menu item. Its Caption, Checked, Enabled, OnAction and StatusBar are settable, and
 * help is given by an int context ID and a HelpFile string.
 */
using System;
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
	public interface MenuItem
	{
        Application Application { get; }
        string Caption { get; set; }
        bool Checked { get; set; }
        XlCreator Creator { get; }
        void Delete();
        bool Enabled { get; set; }
        bool Equals(object x);
        int GetHashCode();
        int HelpContextID { get; set; }
        string HelpFile { get; set; }
        int Index { get; }
        string OnAction { get; set; }
        string StatusBar { get; set; }
        object UnderlyingCOMObject { get; }
    }
}
