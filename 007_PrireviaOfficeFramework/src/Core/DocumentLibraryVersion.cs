/*
 * Declares one stored version entry. It offers read-only metadata such as Index, Comments,
 * Modified and ModifiedBy, plus Delete, and Open and Restore, which return untyped results.
 */
using System;

namespace Prirevia.Office.Framework.Core
{
    public interface DocumentLibraryVersion
    {
        object Application { get; }
        string Comments { get; }
        int Creator { get; }
        void Delete();
        bool Equals(object x);
        int GetHashCode();
        int Index { get; }
        object Modified { get; }
        string ModifiedBy { get; }
        object Open();
        object Parent { get; }
        object Restore();
        object UnderlyingCOMObject { get; }
    }
}
