/*
 * Declares a colour contract with settable RGB, SchemeColor and float TintAndShade and a read-only
 * MsoColorType Type. Application is typed object and Creator is typed int.
 */
namespace Prirevia.Office.Framework.Excel
{
    using Prirevia.Office.Framework.Core;
    using System;

    public interface ColorFormat
    {
        object Application { get; }
        int Creator { get; }
        bool Equals(object x);
        int GetHashCode();
        int RGB { get; set; }
        int SchemeColor { get; set; }
        float TintAndShade { get; set; }
        MsoColorType Type { get; }
        object UnderlyingCOMObject { get; }
    }
}
