/*
 * Collection of TwoInitialCapsException entries. Add creates one from a name, and get_Item reads
 * one by a ref index.
 */
using Prirevia.Office.Framework.Core;
using System;
using System.Collections;

namespace Prirevia.Office.Framework.Word
{
    public interface TwoInitialCapsExceptions
    {
        TwoInitialCapsException Add(string Name);
        Application Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        TwoInitialCapsException get_Item(ref object Index);
        IEnumerator GetEnumerator();
        int GetHashCode();
        object Parent { get; }
        object UnderlyingCOMObject { get; }
    }
}
