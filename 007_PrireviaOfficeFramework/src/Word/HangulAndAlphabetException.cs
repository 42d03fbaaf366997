/*
 * Declares a single named entry whose Index and Name are read-only. Delete is its only void
 * method, and the interface offers no way to rename it in place.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;

namespace Prirevia.Office.Framework.Word
{
    public interface HangulAndAlphabetException
    {
        Application Application { get; }
        int Creator { get; }
        void Delete();
        bool Equals(object x);
        int GetHashCode();
        int Index { get; }
        string Name { get; }
        object Parent { get; }
        object UnderlyingCOMObject { get; }
    }
}
