/*
 * Declares the child list of HTMLDivision objects. Add creates a division from a Range passed by
 * reference, and the int indexer, Count and GetEnumerator read the existing ones.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;

namespace Prirevia.Office.Framework.Word
{
    public interface HTMLDivisions
    {
        HTMLDivision Add(ref Range Range);
        Application Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        global::System.Collections.IEnumerator GetEnumerator();
        int GetHashCode();
        int NestingLevel { get; }
        object Parent { get; }
        HTMLDivision this[int Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
