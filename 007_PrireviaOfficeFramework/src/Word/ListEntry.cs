/*
 * Declares one list entry. Name is writable, Index is read-only, and Delete is its only void
 * method.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;

namespace Prirevia.Office.Framework.Word
{
    public interface ListEntry
    {
        Application Application { get; }
        int Creator { get; }
        void Delete();
        bool Equals(object x);
        int GetHashCode();
        int Index { get; }
        string Name { get; set; }
        object Parent { get; }
        object UnderlyingCOMObject { get; }
    }
}
