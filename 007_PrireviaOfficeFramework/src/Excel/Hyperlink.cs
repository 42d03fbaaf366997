/*
 * Declares one hyperlink. Address, SubAddress, EmailSubject, ScreenTip and TextToDisplay are
 * settable strings. Name and Type are read-only. It reports the Range and Shape it is tied to, and
 * Follow, AddToFavorites and CreateNewDocument act on it.
 */
using System;
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
	public interface Hyperlink
	{
        string Address { get; set; }
        void AddToFavorites();
        Application Application { get; }
        void CreateNewDocument(string Filename, bool EditNow, bool Overwrite);
        XlCreator Creator { get; }
        void Delete();
        string EmailSubject { get; set; }
        bool Equals(object x);
        /// <summary>
        /// All five arguments are object, so their types go unchecked at compile time.
        /// </summary>
        void Follow(object NewWindow, object AddHistory, object ExtraInfo, object Method, object HeaderInfo);
        int GetHashCode();
        string Name { get; }
        Range Range { get; }
        string ScreenTip { get; set; }
        Shape Shape { get; }
        string SubAddress { get; set; }
        string TextToDisplay { get; set; }
        int Type { get; }
        object UnderlyingCOMObject { get; }
    }
}
