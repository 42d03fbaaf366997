/*
 * Declares a counted, enumerable list of strings indexed by int, without the Application and
 * Creator members that FoundFiles1 has.
 */
using System;
using System.Collections;

namespace Prirevia.Office.Framework.Core
{
    public interface IFoundFiles1
    {
        int Count { get; }
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();
        string this[int Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
