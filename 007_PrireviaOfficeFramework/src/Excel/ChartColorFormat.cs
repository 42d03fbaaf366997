/*
 * Declares a chart colour with read-only RGB and Type ints and a settable SchemeColor. Unlike
 * ColorFormat, RGB here has no setter.
 */
namespace Prirevia.Office.Framework.Excel
{
    using Prirevia.Office.Framework.Core;
    using System;

    public interface ChartColorFormat
    {
        int _Default { get; }

        Application Application { get; }
        XlCreator Creator { get; }
        bool Equals(object x);
        int GetHashCode();
        int RGB { get; }
        int SchemeColor { get; set; }
        int Type { get; }
        object UnderlyingCOMObject { get; }
    }
}
