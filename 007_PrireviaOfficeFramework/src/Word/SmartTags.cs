/*
 * Contract for a collection of smart tags. Callers add a tag over a Range, read one through
 * get_Item, enumerate the collection, or narrow it with SmartTagsByType, which returns the same
 * contract.
 */
using Prirevia.Office.Framework.Core;
using System.Collections;

namespace Prirevia.Office.Framework.Word
{
    public interface SmartTags
    {
        /// <summary>
        /// Range and Properties are ref parameters, so each must be passed from a variable.
        /// </summary>
        SmartTag Add(string Name, ref Range Range, ref object Properties);
        Application Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        SmartTag get_Item(ref object Index);
        IEnumerator GetEnumerator();
        int GetHashCode();
        object Parent { get; }
        SmartTags SmartTagsByType(string Name);
        object UnderlyingCOMObject { get; }
    }
}
