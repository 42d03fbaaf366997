/*
 * Declares a chart legend: position and size as settable doubles, Position as an XlLegendPosition,
 * and formatting through Border, Fill, Font and Interior. Clear, Delete and Select return object.
 */
using System;
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
	public interface Legend
	{
        Application Application { get; }
        object AutoScaleFont { get; set; }
        Border Border { get; }
        object Clear();
        XlCreator Creator { get; }
        object Delete();
        bool Equals(object x);
        ChartFillFormat Fill { get; }
        Font Font { get; }
        int GetHashCode();
        double Height { get; set; }
        Interior Interior { get; }
        double Left { get; set; }
        /// <summary>
        /// Declared as a method taking an object Index that returns object, not the LegendEntries
        /// collection type, so callers must cast the result.
        /// </summary>
        object LegendEntries(object Index);
        string Name { get; }
        XlLegendPosition Position { get; set; }
        object Select();
        bool Shadow { get; set; }
        double Top { get; set; }
        object UnderlyingCOMObject { get; }
        double Width { get; set; }
    }
}
