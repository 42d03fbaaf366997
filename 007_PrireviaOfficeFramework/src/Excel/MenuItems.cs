/*
 * Declares the entries of a menu. Add creates a MenuItem and AddMenu creates a nested Menu, so the
 * collection can hold both kinds.
 */
using System.Collections;
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
	public interface MenuItems : IEnumerable
	{
        MenuItem Add(string Caption, object OnAction, object ShortcutKey, object Before, object Restore, object StatusBar, object HelpFile, object HelpContextID);
        Menu AddMenu(string Caption, object Before, object Restore);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();
        /// <summary>
        /// The indexer returns object because an entry may be a MenuItem or a Menu, so callers must
        /// cast it to the type they expect.
        /// </summary>
        object this[object Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
