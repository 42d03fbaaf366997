/*
 * One entry in the two-initial-capitals exception list, with its Name and Index; Delete removes
 * it.
 */
using Prirevia.Office.Framework.Core;
using System;

namespace Prirevia.Office.Framework.Word
{
    public interface TwoInitialCapsException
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
