/*
 * Declares one gallery that holds ListTemplates. get_Modified and Reset both take an int Index, so
 * a caller can check a slot and then reset that same slot.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;

namespace Prirevia.Office.Framework.Word
{
    public interface ListGallery
    {
        Application Application { get; }
        int Creator { get; }
        bool Equals(object x);
        bool get_Modified(int Index);
        int GetHashCode();
        ListTemplates ListTemplates { get; }
        object Parent { get; }
        void Reset(int Index);
        object UnderlyingCOMObject { get; }
    }
}
