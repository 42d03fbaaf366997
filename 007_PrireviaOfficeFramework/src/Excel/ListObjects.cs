/*
 * Declares the enumerable, counted set of ListObject items, indexed by an object key.
 */
using System.Collections;
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
	public interface ListObjects : IEnumerable
	{
        /// <summary>
        /// Only SourceType and the headers flag are typed enums; Source, LinkSource and Destination
        /// are object. The result is a ListObject.
        /// </summary>
        ListObject Add(XlListObjectSourceType SourceType, object Source, object LinkSource, XlYesNoGuess XlListObjectHasHeaders, object Destination);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();
        ListObject this[object Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
