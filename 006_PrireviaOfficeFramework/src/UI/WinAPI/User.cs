using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Prirevia.Office.Framework.UI.WinAPI
{
    /// <summary>
    /// Window messages handled by the host window subclassers.
    /// </summary>
    public enum EWindowsMessage
    {
        /// <summary>
        /// Values must equal the Win32 message numbers.
        /// </summary>
        WM_SIZE = 0x0005,
        WM_SETREDRAW = 0x000B,
        WM_WINDOWPOSCHANGING = 0x0046,
    }

    /// <summary>
    /// Indexes for Get/SetWindowLong.
    /// </summary>
    public enum EWindowLong
    {
        /// <summary>
        /// Negative indexes as Win32 defines them for GetWindowLong/SetWindowLong, so they must
        /// stay exact.
        /// </summary>
        WndProc = -4,
        HInstance = -6,
        Id = -12,
        Style = -16,
        ExStyle = -20,
        UserData = -21,
    }

    /// <summary>
    /// Sequential layout with fields in native order. Reordering or adding fields breaks the
    /// marshalled struct.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct RECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }

    /// <summary>
    /// Field order matches the native POINT and must stay x, y.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct POINT
    {
        public int x;
        public int y;
    }

    /// <summary>
    /// Wraps a native window handle so it can own forms and dialogs.
    /// </summary>
    public class Win32Window : IWin32Window
    {
        /// <summary>
        /// Lets a native host window be passed as owner to WinForms Show or ShowDialog.
        /// </summary>
        public Win32Window(IntPtr handle)
        {
            Handle = handle;
        }

        public Win32Window(int handle) : this(new IntPtr(handle))
        {
        }

        public IntPtr Handle { get; private set; }
    }

    /// <summary>
    /// Native window calls on the host's windows.
    /// </summary>
    public static class User
    {
        [DllImport("user32", CharSet = CharSet.Auto)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32", CharSet = CharSet.Auto)]
        public static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, string lpszWindow);

        [DllImport("user32")]
        public static extern bool EnumWindows(EnumWindowsProc lpEnumFunc, IntPtr lParam);

        /// <summary>
        /// nMaxCount counts the terminating null, so size the buffer to GetWindowTextLength + 1 or
        /// the last character is cut off.
        /// </summary>
        [DllImport("user32", CharSet = CharSet.Auto)]
        public static extern int GetWindowText(IntPtr hWnd, StringBuilder lpString, int nMaxCount);

        [DllImport("user32", CharSet = CharSet.Auto)]
        public static extern int GetWindowTextLength(IntPtr hWnd);

        [DllImport("user32")]
        public static extern bool GetWindowRect(IntPtr hWnd, ref RECT lpRect);

        [DllImport("user32")]
        public static extern bool ScreenToClient(IntPtr hWnd, ref POINT lpPoint);

        [DllImport("user32")]
        public static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, int uFlags);

        /// <summary>
        /// Returns nonzero when the window is visible, so compare with 0 rather than 1.
        /// </summary>
        [DllImport("user32")]
        public static extern int IsWindowVisible(IntPtr hWnd);

        [DllImport("user32")]
        public static extern bool IsWindowEnabled(IntPtr hWnd);

        /// <summary>
        /// Only one window can be locked at a time, and passing IntPtr.Zero unlocks it.
        /// </summary>
        [DllImport("user32")]
        public static extern bool LockWindowUpdate(IntPtr hWndLock);

        [DllImport("user32")]
        public static extern bool UpdateWindow(IntPtr hWnd);

        [DllImport("user32")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// The bool wParam suits WM_SETREDRAW, where true and false turn redrawing on and off.
        /// </summary>
        [DllImport("user32", CharSet = CharSet.Auto)]
        public static extern int SendMessage(IntPtr hWnd, int msg, bool wParam, int lParam);

        /// <summary>
        /// Native code calls this delegate, so the caller must keep a reference to it for as long
        /// as it is installed, or the garbage collector may reclaim it while the window still calls
        /// it. Returns the previous window procedure.
        /// </summary>
        [DllImport("user32")]
        public static extern IntPtr SetWindowLong(IntPtr hWnd, int nIndex, CallbackWndProc dwNewLong);

        [DllImport("user32")]
        public static extern IntPtr SetWindowLong(IntPtr hWnd, int nIndex, IntPtr dwNewLong);

        /// <summary>
        /// Passes a message on to the previous window procedure that SetWindowLong returned.
        /// </summary>
        [DllImport("user32")]
        public static extern int CallWindowProc(IntPtr lpPrevWndFunc, IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Finds a window of the class and caption (null matches any) among the children of the
        /// parent, and with deep set also among all their descendants; zero when there is none.
        /// </summary>
        public static IntPtr recursiveFindWindow(IntPtr hwndParent, string className, string caption, bool deep)
        {
            // FindWindowEx searches only the direct children, and a null class or caption matches
            // any.
            IntPtr found = FindWindowEx(hwndParent, IntPtr.Zero, className, caption);
            // Without deep, the direct-children result is final, found or zero.
            if (found != IntPtr.Zero || !deep)
                return found;

            // Walks the direct children by passing the previous child as hwndChildAfter. Each
            // subtree is searched depth-first before the next sibling, so the first match in that
            // order wins.
            for (IntPtr child = FindWindowEx(hwndParent, IntPtr.Zero, null, null); child != IntPtr.Zero; child = FindWindowEx(hwndParent, child, null, null))
            {
                found = recursiveFindWindow(child, className, caption, true);
                if (found != IntPtr.Zero)
                    return found;
            }
            return IntPtr.Zero;
        }
    }
}
