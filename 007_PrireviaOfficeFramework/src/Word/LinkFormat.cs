/*
 * Declares the link settings of a linked item. AutoUpdate, Locked, SavePictureWithDocument and
 * SourceFullName are read-write, SourceName and SourcePath are read-only, and Update and BreakLink
 * take no arguments.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;

namespace Prirevia.Office.Framework.Word
{
    public interface LinkFormat
    {
        Application Application { get; }
        bool AutoUpdate { get; set; }
        void BreakLink();
        int Creator { get; }
        bool Equals(object x);
        int GetHashCode();
        bool Locked { get; set; }
        object Parent { get; }
        bool SavePictureWithDocument { get; set; }
        string SourceFullName { get; set; }
        string SourceName { get; }
        string SourcePath { get; }
        WdLinkType Type { get; }
        object UnderlyingCOMObject { get; }
        void Update();
    }
}
