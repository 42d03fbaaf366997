/*
 * Read-only view of one spelling suggestion. Name is its only member of its own; the rest are the
 * members shared across this namespace.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
    public interface SpellingSuggestion
    {
        Application Application { get; }
        int Creator { get; }
        bool Equals(object x);
        int GetHashCode();
        string Name { get; }
        object Parent { get; }
        object UnderlyingCOMObject { get; }
    }
}
