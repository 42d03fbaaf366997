using System;
using Prirevia.Office.Framework.UI.WinAPI;

namespace Prirevia.Office.Framework.UI
{
    /// <summary>
    /// Turns painting of a window off (WM_SETREDRAW) while it lives and back on when disposed, so
    /// several size changes inside a using block show as one.
    /// </summary>
    public class RedrawSuspend : IDisposable
    {
        private IntPtr m_Hwnd;

        public RedrawSuspend(IntPtr hwnd)
        {
            m_Hwnd = hwnd;
            User.SendMessage(m_Hwnd, (int)EWindowsMessage.WM_SETREDRAW, false, 0);
        }

        public void Dispose()
        {
            User.SendMessage(m_Hwnd, (int)EWindowsMessage.WM_SETREDRAW, true, 0);
        }
    }
}
