/*
 * Contract for a countable, enumerable collection of custom properties that adds entries by name
 * and value and looks them up through an object-keyed indexer.
 */
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Excel;
using System.Collections;

namespace Prirevia.Office.Framework.Excel
{
    public interface CustomProperties
    {
        /// <summary>
        /// Add returns a CustomProperty, so the caller can keep it without indexing the collection
        /// again.
        /// </summary>
        CustomProperty Add(string Name, object Value);

        Application Application { get; }

        int Count { get; }

        XlCreator Creator { get; }

        bool Equals(object x);

        IEnumerator GetEnumerator();

        int GetHashCode();

        CustomProperty this[object Index] { get; }

        object UnderlyingCOMObject { get; }
        
    }
}
