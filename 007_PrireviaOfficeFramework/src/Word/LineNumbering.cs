/*
 * Declares line-numbering settings. Every member except Application, Creator, Parent and
 * UnderlyingCOMObject is read-write, and Active is an int rather than a bool.
 */
using System.Runtime.CompilerServices;
using System.Security;

namespace Prirevia.Office.Framework.Word
{
    public interface LineNumbering
    {
        int Active { get; set; }
        Application Application { get; }
        int CountBy { get; set; }
        int Creator { get; }
        float DistanceFromText { get; set; }
        bool Equals(object x);
        int GetHashCode();
        object Parent { get; }
        WdNumberingRule RestartMode { get; set; }
        int StartingNumber { get; set; }
        object UnderlyingCOMObject { get; }
    }
}
