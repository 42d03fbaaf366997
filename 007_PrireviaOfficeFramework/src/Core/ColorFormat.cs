/*
 * Declares a color wrapper whose RGB, SchemeColor and TintAndShade are read-write while the
 * MsoColorType in Type is read-only, plus the common Application, Creator and Parent members.
 */
using System;

namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Interface wrapper for ColorFormat interface
    /// </summary>
    public interface ColorFormat
    {
        object Application { get; }

        int Creator { get; }

        bool Equals(object x);

        int GetHashCode();

        object Parent { get; }

        int RGB { get; set; }

        int SchemeColor { get; set; }

        float TintAndShade { get; set; }

        MsoColorType Type { get; }

        object UnderlyingCOMObject { get; }
    }
}
