/*
 * Imports the GDI call that loads fonts from an in-memory buffer and reports how many were
 * installed through pcFonts.
 */
using System;
using System.Runtime.InteropServices;

namespace Prirevia.Office.Framework.UI.WinAPI
{
    public static class Gdi32
    {
        [DllImportAttribute("gdi32.dll")]
        public static extern IntPtr AddFontMemResourceEx(IntPtr pbfont, uint cbFont, IntPtr pdv, [In] ref uint pcFonts);
    }
}
