/*
 * Declares a read-only collection whose indexer and enumerator yield plain object, so callers must
 * cast each entry. Count, the indexer and GetEnumerator are its only ways to reach entries.
 */
using System;
using System.Collections;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
    public interface UsedObjects
    {
        Application Application { get; }

        int Count { get; }

        XlCreator Creator { get; }

        bool Equals(object x);

        IEnumerator GetEnumerator();

        int GetHashCode();

        object this[object Index] { get; }

        object UnderlyingCOMObject { get; }
    }
}
