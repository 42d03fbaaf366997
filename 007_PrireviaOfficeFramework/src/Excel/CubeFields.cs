/*
 * Contract for a countable, enumerable collection of cube fields, looked up by an object key, that
 * can also create a named set through AddSet.
 */
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Excel;
using System.Collections;

namespace Prirevia.Office.Framework.Excel
{
    public interface CubeFields
    {
        CubeField AddSet(string Name, string Caption);

        Application Application { get; }

        int Count { get; }

        XlCreator Creator { get; }

        bool Equals(object x);

        IEnumerator GetEnumerator();

        int GetHashCode();

        /// <summary>
        /// Index is typed object, so callers may pass any key type; the indexer has no setter.
        /// </summary>
        CubeField this[object Index] { get; }

        object UnderlyingCOMObject { get; }

    }
}
