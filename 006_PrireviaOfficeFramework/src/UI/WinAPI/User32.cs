using System;
using System.Runtime.InteropServices;

namespace Prirevia.Office.Framework.UI.WinAPI
{
    /// <summary>
    /// Window procedure signature used when hooking a host window's messages.
    /// </summary>
    public delegate int CallbackWndProc(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam);
    
    /// <summary>
    /// Called once for each window of a thread; returning false stops the enumeration.
    /// </summary>
    public delegate bool EnumThreadWindowsCallback( IntPtr hWnd, IntPtr lParam );

    /// <summary>
    /// A caled back definition fo enable talk back to C# for unamanged code.
    /// </summary>
    /// <param name="hWnd"></param>
    /// <param name="lParam"></param>
    /// <returns></returns>
    public delegate bool EnumWindowsProc( IntPtr hWnd, IntPtr lParam );

    /// <summary>
    /// interop structure
    /// </summary>
    public struct FILETIME
    {
        /// <summary>
        /// interop property
        /// </summary>
        public Int32 dwLowDateTime;

        /// <summary>
        /// interop property
        /// </summary>
        public Int32 dwHighDateTime;
    }
}
