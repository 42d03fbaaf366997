/*
 * Declares the toolbar collection. Add creates a Toolbar from an object-typed Name and returns it.
 * Count, the object-typed indexer and IEnumerator read the toolbars that already exist.
 */
using System;
using System.Collections;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
    public interface Toolbars
    {
        Toolbar Add(object Name);

        Application Application { get; }

        int Count { get; }

        XlCreator Creator { get; }

        bool Equals(object x);

        IEnumerator GetEnumerator();

        int GetHashCode();

        Toolbar this[object Index] { get; }

        object UnderlyingCOMObject { get; }
    }
}
