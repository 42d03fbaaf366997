/*
 * Declares one list template. ListLevels gives its levels, Name and OutlineNumbered are
 * read-write, and Convert returns another ListTemplate from a Level passed by reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;

namespace Prirevia.Office.Framework.Word
{
    public interface ListTemplate
    {
        Application Application { get; }
        ListTemplate Convert(ref object Level);
        int Creator { get; }
        bool Equals(object x);
        int GetHashCode();
        ListLevels ListLevels { get; }
        string Name { get; set; }
        bool OutlineNumbered { get; set; }
        object Parent { get; }
        object UnderlyingCOMObject { get; }
    }
}
