/*
 * Read-only collection of Range objects. The indexer is keyed by a WdStoryType value rather than
 * by position, and Count and GetEnumerator walk the collection.
 */
using Prirevia.Office.Framework.Core;
using System.Collections;

namespace Prirevia.Office.Framework.Word
{
    public interface StoryRanges
    {
        Application Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();
        object Parent { get; }
        Range this[WdStoryType Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
