using System;
using System.Runtime.InteropServices;
using Prirevia.Office.Framework.UI.WinAPI;

namespace Prirevia.Office.Framework.Office.SubClass
{
    /// <summary>
    /// This is the subclasser class that will subclass a window
    /// </summary>
    public class SubClasser : IDisposable 
    {
        private Win32SubClassProc m_WndProc;

        /// <summary>
        /// using additional namespace here to add the subclasser
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="newProc"></param>
        /// <param name="uIdSubclass"></param>
        /// <param name="dwRefData"></param>
        /// <returns></returns>
        [DllImport("ComCtl32.dll", SetLastError = false, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        static extern int SetWindowSubclass(IntPtr hWnd, Win32SubClassProc newProc, IntPtr uIdSubclass, IntPtr dwRefData);

        /// <summary>
        /// using this to remove the subclasser
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="newProc"></param>
        /// <param name="uIdSubclass"></param>
        /// <returns></returns>
        [DllImport("ComCtl32.dll", SetLastError = false, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        static extern int RemoveWindowSubclass(IntPtr hWnd, Win32SubClassProc newProc, IntPtr uIdSubclass);

        /// <summary>
        /// Used for custom messages
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="Msg"></param>
        /// <param name="wParam"></param>
        /// <param name="lParam"></param>
        /// <returns></returns>
        [DllImport("ComCtl32.dll", SetLastError = false, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        static extern int DefSubclassProc(IntPtr hWnd, IntPtr Msg, IntPtr wParam, IntPtr lParam);
        
        private IntPtr m_Id = IntPtr.Zero;

        /// <summary>
        /// Return the window Handle
        /// </summary>
        public IntPtr WindowHwnd { get; private set; }


        /// <summary>
        /// Shared counter giving each instance a distinct subclass id starting at 100; not
        /// thread-safe and never reused.
        /// </summary>
        static int count = 100;
        
        /// <summary>
        /// Create a new instance of SubClasser. 
        /// If classType is null then the caption will be used as the search target.
        /// if the caption and classTypes are null then it is assumed this is the top level window
        /// </summary>
        /// <param name="appHwnd"></param>
        /// <param name="classType"></param>
        /// <param name="caption"></param>
        /// <param name="proc"></param>
        public SubClasser(IntPtr appHwnd, string classType, string caption, Win32SubClassProc proc)
        {
            // Searches child windows of appHwnd by class and/or caption; the result may be zero if
            // nothing matches.
            WindowHwnd = FindHWnd(appHwnd, classType, caption);
            m_WndProc = proc;
            //allocate a new instance
            m_Id = new IntPtr(SubClasser.count++);

            //subclass the window
            AddSubclasser();
        }

        /// <summary>
        /// default subclasser will use the class name only
        /// </summary>
        /// <param name="appHwnd"></param>
        /// <param name="classType"></param>
        /// <param name="proc"></param>
        public SubClasser(IntPtr appHwnd, string classType, Win32SubClassProc proc) : this(appHwnd,classType, null, proc)
        { }

        /// <summary>
        /// Get the hwnd of the window to subclass
        /// </summary>
        /// <param name="appHwnd"></param>
        /// <param name="classType"></param>
        /// <param name="caption"></param>
        /// <returns></returns>
        private IntPtr FindHWnd(IntPtr appHwnd, string classType, string caption=null)
        {
            return User.recursiveFindWindow(appHwnd, classType, caption, false);
        }

        /// <summary>
        /// Add the subclasser class
        /// </summary>
        /// <returns></returns>
        public bool AddSubclasser()
        {
            // SetWindowSubclass returns nonzero on success, so this returns true on failure; the
            // same inversion applies to RemoveSubclasser.
            return SetWindowSubclass(this.WindowHwnd, m_WndProc, m_Id, IntPtr.Zero) == 0;
        }

        /// <summary>
        /// Remove the subclassing 
        /// </summary>
        /// <returns></returns>
        public bool RemoveSubclasser()
        {
            return RemoveWindowSubclass(this.WindowHwnd, m_WndProc, m_Id) == 0;
        }

        /// <summary>
        /// use this to call the default proc.
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="wParam"></param>
        /// <param name="lParam"></param>
        /// <returns></returns>
        public int DefaultSubclassProc(IntPtr Msg, IntPtr wParam, IntPtr lParam)
        {
            // Must be called from the callback to forward the message to the next subclass or
            // original procedure.
            return DefSubclassProc(this.WindowHwnd, Msg, wParam, lParam);
        }

        /// <summary>
        /// Dispose of this object
        /// </summary>
        public void Dispose()
        {
            // Only unhooks; if the window was never found or already destroyed the native call
            // just fails.
            RemoveSubclasser();
        }

        /// <summary>
        /// Delegate definition for the win32 callback
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="Msg"></param>
        /// <param name="wParam"></param>
        /// <param name="lParam"></param>
        /// <param name="uId"></param>
        /// <param name="dwRefData"></param>
        /// <returns></returns>
        public delegate int Win32SubClassProc(IntPtr hWnd, IntPtr Msg, IntPtr wParam, IntPtr lParam, IntPtr uId, IntPtr dwRefData);
    }
}
