using System;
using System.Runtime.InteropServices;
using Prirevia.Office.Framework.Office;
using Prirevia.Office.Framework.UI.WinAPI;
using Prirevia.Office.Framework.Office.WinAPI;

namespace Prirevia.Office.Framework
{
    /// <summary>
    /// Provides a way to retrieve the office windows and correct the task pane position
    /// </summary>
    /// <remarks>OffsetTop and OffsetBottom refers to the number of pixels to oppose when resizing the DESK. Ideally, we whould use the Windows prpoperty like FixedWindow properties</remarks>
    public class OfficeSubclasser: IOfficeSubclasser
    {
        /// <summary>
        /// This marks the x and y of resize events raised from WM_SIZE, which carries no position.
        /// </summary>
        private const int INVALID_SIZE = -999;
        /// <summary>
        /// the low 16bit loword value used by windows messages to retrieve another word value
        /// </summary>
        const int LOWORD = 0xFFFF;

        IntPtr m_oldDeskProc = IntPtr.Zero;

        IntPtr m_DeskHwnd = IntPtr.Zero;

        /// <summary>
        /// The delegate is held in a field so the GC keeps it alive while the window uses its
        /// function pointer.
        /// </summary>
        CallbackWndProc m_SubDeskWndProc = null;

        WINDOWPOS m_DeskWindowPos;
        int m_OffsetDeskTop = 0;
        int m_OffsetDeskBottom = 0;

        IOfficeManager m_OfficeManager;

        public event AppResize OnAppResize;

        internal OfficeSubclasser(IOfficeManager manager)
        {
            m_OfficeManager = manager;
            // Only Excel has its desk hooked at construction. Other hosts get a hook only through
            // a later UpdateDesk.
            if(m_OfficeManager.ApplicationType == OfficeAppType.Excel)
            {
                UpdateDesk();
            }
        }

        /// <summary>
        /// Subclasses the Excel desk window so that OnAppResize is raised when it is resized
        /// </summary>
        public void UpdateDesk()
        {
            // The hook is installed once. After Remove clears the delegate, UpdateDesk can hook
            // again.
            if (m_SubDeskWndProc == null)
            {
                m_DeskHwnd = FindDeskHWnd();
                if (m_DeskHwnd != IntPtr.Zero)
                {
                    m_SubDeskWndProc = new CallbackWndProc(SubclassDeskWndProc);
                    // The previous procedure is kept so that every message can be chained to it
                    // and Remove can restore it.
                    m_oldDeskProc = User.SetWindowLong(m_DeskHwnd, (int)EWindowLong.WndProc,  m_SubDeskWndProc);
                }
            }
        }

        /// <summary>
        /// Removes the subclassing hook
        /// </summary>
        public void Remove()
        {
            if(m_SubDeskWndProc != null && m_DeskHwnd != IntPtr.Zero)
            {
                User.SetWindowLong(m_DeskHwnd, (int)EWindowLong.WndProc, m_oldDeskProc);
                m_SubDeskWndProc = null;
            }
        }

        public void OffsetDesk(int nTop, int nBottom)
        {
            // Unchanged offsets return at once, so the desk is not moved again.
            if (m_OffsetDeskTop == nTop && m_OffsetDeskBottom == nBottom)
                return;

            m_OffsetDeskTop = nTop;
            m_OffsetDeskBottom = nBottom;
            // The desk may not have been found yet. If it is still missing, the offsets are kept
            // and take effect on a later call.
            if (m_DeskHwnd == IntPtr.Zero)
            {
                UpdateDesk();
                if (m_DeskHwnd == IntPtr.Zero)
                {
                    return;
                }
            }

            // No WM_WINDOWPOSCHANGING has been recorded yet. The window rect is used instead,
            // converted to the application's client coordinates. The hwnd field stays zero, so
            // this path repeats until a message is recorded.
            if (m_DeskWindowPos.hwnd == IntPtr.Zero || m_DeskWindowPos.cx == 0 || m_DeskWindowPos.cy == 0)
            {
                //We haven't sent the size before yet so fetch it instead.
                m_DeskWindowPos = new WINDOWPOS();

                RECT rectDesktop = new RECT();

                User.GetWindowRect(m_DeskHwnd, ref rectDesktop);

                POINT pt = new POINT();
                pt.x = rectDesktop.left;
                pt.y = rectDesktop.top;

                User.ScreenToClient(m_OfficeManager.ApplicationHwnd, ref pt);

                m_DeskWindowPos.x = pt.x;
                m_DeskWindowPos.y = pt.y;
                m_DeskWindowPos.cx = rectDesktop.right - rectDesktop.left;
                m_DeskWindowPos.cy = rectDesktop.bottom - rectDesktop.top;
            }

            //modify the area of the document workspace
            User.SetWindowPos(m_DeskHwnd, new IntPtr(0), m_DeskWindowPos.x, m_DeskWindowPos.y,
                                    m_DeskWindowPos.cx, m_DeskWindowPos.cy, 0);
        }

        public int OffsetTop { get { return m_OffsetDeskTop; } }
        public int OffsetBottom { get { return m_OffsetDeskBottom; } }

        /// <summary>
        /// Subclasses the Excel window
        /// </summary>
        private int SubclassDeskWndProc(IntPtr hWnd, int uMsg, IntPtr wParam, IntPtr lParam)
        {
            // Exceptions must not reach the native window procedure. On failure, the message falls
            // through to the original procedure.
            try
            {
                if (uMsg == (int)EWindowsMessage.WM_WINDOWPOSCHANGING)
                {
                    WINDOWPOS windowpos = (WINDOWPOS)Marshal.PtrToStructure(lParam, typeof(WINDOWPOS));
                    // The host's proposed position is stored before the offsets are applied.
                    // OffsetDesk reuses it, so the offsets never pile up. For example, y 0 and cy
                    // 600 with top 40 and bottom 20 give y 40 and cy 540.
                    m_DeskWindowPos = windowpos;

                    //modify the height of the window.
                    if (m_OffsetDeskTop != 0 || m_OffsetDeskBottom != 0)
                    {
                        windowpos.y += m_OffsetDeskTop;
                        windowpos.cy -= (m_OffsetDeskTop + m_OffsetDeskBottom);
                        // The change is written back into lParam so the original procedure sees
                        // the reduced area.
                        Marshal.StructureToPtr(windowpos, lParam, true);
                    }
                    //send the new window pos to excel.
                    int rVal = User.CallWindowProc(m_oldDeskProc, hWnd, uMsg, wParam, lParam);
                    //Let our task pane host know that it's size has changed too. So that they can make any adjustments as required.
                    if ((OnAppResize != null) && (windowpos.cy >= 0))
                        OnAppResize(this, new ExcelResizeEventArgs(windowpos.x, windowpos.y, windowpos.cx, windowpos.cy));
                    return rVal;
                }
                if (uMsg == (int)EWindowsMessage.WM_SIZE)
                {
                    WINDOWPOS wp = new WINDOWPOS();
                    // The low word holds the width and the high word the height. For example,
                    // 0x02580320 gives cx 800 and cy 600.
                    int lParamI = lParam.ToInt32();
                    //get the low 16 bit and high 16bit
                    wp.cx = LOWORD & lParamI;
                    wp.cy = LOWORD & (lParamI >> 16);

                    //keep those properties, if you ever need them take a look at :
                    // http://msdn.microsoft.com/library/default.asp?url=/library/en-us/winui/winui/windowsuserinterface/windowing/windows/windowreference/windowmessages/wm_size.asp
                    wp.x = INVALID_SIZE;
                    // WM_SIZE carries no position, so x and y are reported as INVALID_SIZE.
                    wp.y = INVALID_SIZE;

                    //send the new window pos to excel.
                    int rVal = User.CallWindowProc(m_oldDeskProc, hWnd, uMsg, wParam, lParam);
                    //Let our task pane host know that it's size has changed too. So that they can make any adjustments as required.
                    if (OnAppResize != null)
                        OnAppResize(this, new ExcelResizeEventArgs(wp.x, wp.y, wp.cx, wp.cy));
                    return rVal;
                }
            }
            catch (Exception)
            {
            }
            //call the old process.
            return User.CallWindowProc(m_oldDeskProc, hWnd, uMsg, wParam, lParam);
        }

        /// <summary>
        /// Recursively finds the "XLDESK" Window within the host.
        /// </summary>
        /// <returns>IntPtr hwnd of the XLDESK Window.</returns>
        private IntPtr FindDeskHWnd()
        {
            String windowName = null;
            // A null window name matches any title. The search starts at the application window,
            // which is read on the UI thread.
            return User.recursiveFindWindow(m_OfficeManager.ApplicationHwnd, "XLDESK", windowName, true);
        }

        /// <summary>
        /// This lets OnAppResize handlers recognise an unknown position.
        /// </summary>
        public int InvalidSize { get { return INVALID_SIZE; } }
    }
}
