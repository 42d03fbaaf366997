/*
 * Declares a collection of Watch items, indexed by an untyped key, with Add taking a Source object
 * and a parameterless Delete.
 */
using System;

namespace Prirevia.Office.Framework.Excel
{
    public interface Watches
    {
        Watch Add(object Source);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        void Delete();
        bool Equals(object x);
        System.Collections.IEnumerator GetEnumerator();
        int GetHashCode();
        Watch this[object Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
