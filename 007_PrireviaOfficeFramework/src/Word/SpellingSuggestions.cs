/*
 * Read-only list of SpellingSuggestion items, read by integer indexer or by enumerator.
 * SpellingErrorType reports which kind of spelling error the list belongs to.
 */
using Prirevia.Office.Framework.Core;
using System;
using System.Collections;

namespace Prirevia.Office.Framework.Word
{
    public interface SpellingSuggestions
    {
        Application Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();
        object Parent { get; }
        WdSpellingErrorType SpellingErrorType { get; }
        SpellingSuggestion this[int Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
