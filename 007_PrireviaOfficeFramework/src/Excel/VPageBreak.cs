/*
 * Declares the contract for a single VPageBreak: its Location range, Type and Extent, removal
 * through Delete or DragOff, and links to its owning Worksheet and Application.
 */
using System;

namespace Prirevia.Office.Framework.Excel
{
    public interface VPageBreak
    {
        Application Application { get; }
        XlCreator Creator { get; }
        void Delete();
        void DragOff(XlDirection Direction, int RegionIndex);
        bool Equals(object x);
        XlPageBreakExtent Extent { get; }
        int GetHashCode();
        Range Location { get; set; }
        Worksheet Parent { get; }
        XlPageBreak Type { get; set; }
        object UnderlyingCOMObject { get; }
    }
}
