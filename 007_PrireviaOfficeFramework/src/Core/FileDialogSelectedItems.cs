/*
 * Declares a read-only, enumerable list of selected entries with Count and an Item method that
 * returns a string for an integer index.
 */
using System;
using System.Collections;

namespace Prirevia.Office.Framework.Core
{
    public interface FileDialogSelectedItems
    {
        object Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();
        string Item(int Index);
        object Parent { get; }
        object UnderlyingCOMObject { get; }
    }
}
