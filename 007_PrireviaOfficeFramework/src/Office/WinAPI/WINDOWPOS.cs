/*
 * Sequential layout keeps the two pointer-sized handles and five int fields in their declared
 * order, so native window-position data marshals field by field.
 */
using System;
using System.Runtime.InteropServices;

namespace Prirevia.Office.Framework.Office.WinAPI
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    internal struct WINDOWPOS
    {
        public IntPtr hwnd;
        public IntPtr hwndInsertAfter;
        public int x;
        public int y;
        public int cx;
        public int cy;
        public int flags;
    }
}
