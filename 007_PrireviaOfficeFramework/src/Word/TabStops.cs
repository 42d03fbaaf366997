/*
 * Collection of TabStop items. Add creates a stop at a position, Before and After find neighbours
 * of a given position, and ClearAll empties the collection.
 */
using Prirevia.Office.Framework.Core;
using System;
using System.Collections;

namespace Prirevia.Office.Framework.Word
{
    public interface TabStops
    {
        /// <summary>
        /// Alignment and Leader are ref parameters, so they must be passed from variables even when
        /// left at a default.
        /// </summary>
        TabStop Add(float Position, ref object Alignment, ref object Leader);
        /// <summary>
        /// Looks a stop up by position rather than by index; Before is the mirror lookup.
        /// </summary>
        TabStop After(float Position);
        Application Application { get; }
        TabStop Before(float Position);
        void ClearAll();
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        TabStop get_Item(ref object Index);
        IEnumerator GetEnumerator();
        int GetHashCode();
        object Parent { get; }
        object UnderlyingCOMObject { get; }
    }
}
