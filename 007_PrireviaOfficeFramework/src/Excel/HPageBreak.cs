/*
 * Declares one horizontal page break of a Worksheet. Its Location is a settable Range, Type and
 * Extent use enum values, and DragOff takes a direction and a region number.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
	public interface HPageBreak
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
