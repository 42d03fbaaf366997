/*
 * Declares the button collection of a toolbar. Add takes eight object-typed arguments, starting
 * with Button and Before, and returns a ToolbarButton.
 */
using System;
using System.Collections;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
    public interface ToolbarButtons
    {
        ToolbarButton Add(object Button, object Before, object OnAction, object Pushed, object Enabled, object StatusBar, object HelpFile, object HelpContextID);

        Application Application { get; }

        int Count { get; }

        XlCreator Creator { get; }

        bool Equals(object x);

        IEnumerator GetEnumerator();

        int GetHashCode();

        /// <summary>
        /// This indexer takes an int, while the other collections in these files index by object.
        /// </summary>
        ToolbarButton this[int Index] { get; }

        object UnderlyingCOMObject { get; }
    }
}
