/*
 * Declares a read-only collection of Paragraph objects with an int indexer, Count and
 * GetEnumerator. It exposes no way to add or remove paragraphs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;

namespace Prirevia.Office.Framework.Word
{
    public interface ListParagraphs
    {
        Application Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        global::System.Collections.IEnumerator GetEnumerator();
        int GetHashCode();
        object Parent { get; }
        Paragraph this[int Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
