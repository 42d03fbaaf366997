/*
 * Declares one line of laid-out text. Left, Top, Width and Height are read-only ints, Range gives
 * its text, and Rectangles gives its parts.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;

namespace Prirevia.Office.Framework.Word
{
    public interface Line
    {
        Application Application { get; }
        int Creator { get; }
        bool Equals(object x);
        int GetHashCode();
        int Height { get; }
        int Left { get; }
        WdLineType LineType { get; }
        object Parent { get; }
        Range Range { get; }
        Rectangles Rectangles { get; }
        int Top { get; }
        object UnderlyingCOMObject { get; }
        int Width { get; }
    }
}
