/*
 * Contract for a countable, enumerable collection of custom views with an object-keyed, read-only
 * indexer.
 */
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Excel;
using System.Collections;

namespace Prirevia.Office.Framework.Excel
{
    public interface CustomViews
    {
        /// <summary>
        /// PrintSettings and RowColSettings are typed object here, while CustomView reports them as
        /// bool; any conversion between the two is up to the implementing class.
        /// </summary>
        CustomView Add(string ViewName, object PrintSettings, object RowColSettings);

        Application Application { get; }

        int Count { get; }

        XlCreator Creator { get; }

        bool Equals(object x);

        IEnumerator GetEnumerator();

        int GetHashCode();

        CustomView this[object Index] { get; }

        object UnderlyingCOMObject { get; }

    }
}
