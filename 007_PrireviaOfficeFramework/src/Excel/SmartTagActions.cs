/*
 * Declares a read-only collection of SmartTagAction items, indexed by an object-typed key. Its
 * enumerator is the non-generic IEnumerator, so a foreach loop yields object unless it names the
 * item type.
 */
using System;
using System.Collections;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
    public interface SmartTagActions
    {
        Application Application { get; }

        int Count { get; }

        XlCreator Creator { get; }

        bool Equals(object x);

        IEnumerator GetEnumerator();

        int GetHashCode();

        SmartTagAction this[object Index] { get; }

        object UnderlyingCOMObject { get; }
    }
}
