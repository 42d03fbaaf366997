/*
 * Contract for a countable, enumerable set of dialogs indexed by the XlBuiltInDialog enum rather
 * than an object key.
 */
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Excel;
using System.Collections;

namespace Prirevia.Office.Framework.Excel
{
    public interface Dialogs
    {
        Application Application { get; }

        int Count { get; }

        XlCreator Creator { get; }

        bool Equals(object x);

        IEnumerator GetEnumerator();

        int GetHashCode();

        Dialog this[XlBuiltInDialog Index] { get; }

        object UnderlyingCOMObject { get; }

    }
}
