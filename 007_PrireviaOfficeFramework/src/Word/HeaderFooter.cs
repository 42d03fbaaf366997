/*
 * Declares one header or footer slot. IsHeader tells which kind it is, Index gives its
 * WdHeaderFooterIndex, and Range, Shapes and PageNumbers reach its content.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;

namespace Prirevia.Office.Framework.Word
{
    public interface HeaderFooter
    {
        Application Application { get; }
        int Creator { get; }
        bool Equals(object x);
        /// <summary>
        /// Exists and LinkToPrevious are the only writable members; every other property is
        /// read-only.
        /// </summary>
        bool Exists { get; set; }
        int GetHashCode();
        WdHeaderFooterIndex Index { get; }
        bool IsHeader { get; }
        bool LinkToPrevious { get; set; }
        PageNumbers PageNumbers { get; }
        object Parent { get; }
        Range Range { get; }
        Shapes Shapes { get; }
        object UnderlyingCOMObject { get; }
    }
}
