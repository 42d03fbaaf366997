/*
 * Declares one legend entry. Unlike Legend, its Height, Left, Top and Width are read-only. It
 * exposes an int Index, a Font, and the LegendKey drawn beside it.
 */
using System;
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
	public interface LegendEntry
	{
        Application Application { get; }
        object AutoScaleFont { get; set; }
        XlCreator Creator { get; }
        object Delete();
        bool Equals(object x);
        Font Font { get; }
        int GetHashCode();
        double Height { get; }
        int Index { get; }
        double Left { get; }
        LegendKey LegendKey { get; }
        object Select();
        double Top { get; }
        object UnderlyingCOMObject { get; }
        double Width { get; }
    }
}
