/*
 * Declares the access list collection. Add creates a UserAccess from a string name and a bool
 * AllowEdit. DeleteAll takes no arguments, and an object-typed indexer reads entries. Unlike most
 * interfaces here, it has no Application or Creator member.
 */
using System;
using System.Collections;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
    public interface UserAccessList
    {
        UserAccess Add(string Name, bool AllowEdit);

        int Count { get; }

        void DeleteAll();

        bool Equals(object x);

        IEnumerator GetEnumerator();

        int GetHashCode();

        UserAccess this[object Index] { get; }

        object UnderlyingCOMObject { get; }
    }
}
