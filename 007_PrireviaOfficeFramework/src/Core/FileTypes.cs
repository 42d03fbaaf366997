/*
 * Declares an enumerable list of MsoFileType values with Add and Remove by integer index. The
 * indexer returns the enum value itself, not a wrapper object.
 */
using System;
using System.Collections;

namespace Prirevia.Office.Framework.Core
{
    public interface FileTypes
    {
        void Add(MsoFileType FileType);
        object Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();
        void Remove(int Index);
        MsoFileType this[int Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
