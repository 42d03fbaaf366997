/*
 * Declares a mutable, enumerable list of FileDialogFilter entries. Add takes a description,
 * extensions and an untyped Position, Item fetches by int index, Delete takes an untyped filter
 * argument, and Clear empties the list.
 */
using System;
using System.Collections;

namespace Prirevia.Office.Framework.Core
{
    public interface FileDialogFilters
    {
        FileDialogFilter Add(string Description, string Extensions, object Position);
        object Application { get; }
        void Clear();
        int Count { get; }
        int Creator { get; }
        void Delete(object filter);
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();
        FileDialogFilter Item(int Index);
        object Parent { get; }
        object UnderlyingCOMObject { get; }
    }
}
