/*
 * Declares a counted, enumerable collection of DocumentLibraryVersion entries with an
 * IsVersioningEnabled flag beside Count.
 */
using System;
using System.Collections;

namespace Prirevia.Office.Framework.Core
{
    public interface DocumentLibraryVersions
    {
        object Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();
        bool IsVersioningEnabled { get; }
        object Parent { get; }
        /// <summary>
        /// The key is an int here, unlike DocumentProperties, whose indexer takes an untyped
        /// object.
        /// </summary>
        DocumentLibraryVersion this[int Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
