/*
 * Carries a resized area as a Rectangle built from left, top, width and height values.
 */
using System;
using System.Drawing;

namespace Prirevia.Office.Framework.Office
{
    public class ExcelResizeEventArgs : EventArgs
    {
        public readonly Rectangle Rectangle;

        public ExcelResizeEventArgs(int x, int y, int cx, int cy)
        {
            Rectangle = new Rectangle(x, y, cx, cy);
        }
    }
}
