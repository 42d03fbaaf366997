/*
 * Tracks which Word or Excel window is active and reports changes through MultiWindowUI's
 * OnWindowActivate and OnWindowDeactivate. A window handle stored in m_ActiveWindowPtr is used to
 * drop repeated notifications. Each class subscribes to the application's events in its
 * constructor. A deactivate reports only if its window's handle matches the stored one, then
 * clears it so the next activate reports. The Excel class resolves a handle by searching top-level
 * window titles for the window caption, which ExcelManager's ApplicationHwnd also uses; the Word
 * class returns the same application handle for every window.
 */
using Word = Prirevia.Office.Framework.Word;
using Excel = Prirevia.Office.Framework.Excel;
using System;
using System.Collections;
using Prirevia.Office.Framework.UI.WinAPI;
using System.Text;

namespace Prirevia.Office.Framework.Office
{
    class WordMultiWindowUI : MultiWindowUI
    {
        Word.Application m_app;
        IntPtr m_ActiveWindowPtr = IntPtr.Zero;

        public WordMultiWindowUI(IOfficeManager manager)
        {
            // The manager's Application must be a Word Application wrapper, or the event
            // subscriptions below throw.
            m_app = manager.Application as Word.Application;
            m_app.WindowActivate += new Word.WindowActivateEventHandler(app_WindowActivate);
            m_app.WindowDeactivate += new Word.WindowDeactivateEventHandler(app_WindowDeactivate);
        }

        void app_WindowDeactivate(Word.Document Doc, Word.Window Wn)
        {
            if (IntPtr.Zero != m_ActiveWindowPtr)
            {
                if (GetHwnd(Wn) == m_ActiveWindowPtr)
                {
                    OnWindowDeactivate(Doc, Wn, GetHwnd(Wn));
                }

                m_ActiveWindowPtr = IntPtr.Zero;
            }
        }

        void app_WindowActivate(Word.Document Doc, Word.Window Wn)
        {
            IntPtr hwnd = GetHwnd(Wn);
            // Because GetHwnd gives one handle for every Word window, switching between documents
            // reports only after a deactivate has cleared the stored handle.
            if (hwnd != m_ActiveWindowPtr)
            {
                m_ActiveWindowPtr = hwnd;
                OnWindowActivate(Doc, Wn, GetHwnd(Wn));
            }
        }

        public override object ActiveWindow
        {
            get
            {
                return m_app.ActiveWindow;
            }
        }

        public override IntPtr GetHwnd(object window)
        {
            // The window argument is ignored.
            return Service.Instance.OfficeManager.ApplicationHwnd;
        }

        public override IEnumerator Windows
        {
            get
            {
                return m_app.Windows.GetEnumerator();
            }
        }

        public override bool RefreshOnShow
        {
            get
            {
                return true;
            }
        }
    }

    class ExcelMultiWindowUI : MultiWindowUI
    {
        Excel.Application m_app;
        IntPtr m_ActiveWindowPtr = IntPtr.Zero;
        public ExcelMultiWindowUI(IOfficeManager manager)
        {
            m_app = manager.Application as Excel.Application;
            m_app.WindowActivate += new Excel.AppEvents_WindowActivateEventHandler(app_WindowActivate);
            m_app.WindowDeactivate += new Excel.AppEvents_WindowDeactivateEventHandler(app_WindowDeactivate);
            // SheetActivate also reports an activation whenever a sheet switch leaves a different
            // window handle active.
            m_app.SheetActivate += new Excel.AppEvents_SheetActivateEventHandler(app_SheetActivate);
        }

        void app_SheetActivate(object Sh)
        {
            // Chart sheets are not Worksheet, so sheet is null for them; the window and workbook are read from the application.
            Excel.Worksheet sheet = Sh as Excel.Worksheet;
            IntPtr hwnd = GetHwnd(m_app.ActiveWindow);
            if (hwnd != m_ActiveWindowPtr)
            {
                m_ActiveWindowPtr = hwnd;
                OnWindowActivate(m_app.ActiveWorkbook, m_app.ActiveWindow, hwnd);
            }
        }

        void app_WindowDeactivate(Excel.Workbook Wb, Excel.Window Wn)
        {
            if (IntPtr.Zero != m_ActiveWindowPtr)
            {
                if (GetHwnd(Wn) == m_ActiveWindowPtr)
                {
                    OnWindowDeactivate(Wb, Wn, m_ActiveWindowPtr);
                }

                m_ActiveWindowPtr = IntPtr.Zero;
            }
        }

        void app_WindowActivate(Excel.Workbook Wb, Excel.Window Wn)
        {
            IntPtr hwnd = GetHwnd(Wn);
            if (hwnd != m_ActiveWindowPtr)
            {
                m_ActiveWindowPtr = hwnd;
                OnWindowActivate(Wb, Wn, m_ActiveWindowPtr);
            }
        }

        public override object ActiveWindow
        {
            get
            {
                return m_app.ActiveWindow;
            }
        }

        public override IntPtr GetHwnd(object window)
        {
            Excel.Window wn = window as Excel.Window;
            // The first top-level window whose title contains the caption; if none is found, the
            // owning application's main handle is used, so different windows can share a handle.
            IntPtr hwnd = FindWindowWithText(wn.Caption as string);
            if (IntPtr.Zero == hwnd)
            {
                hwnd = new IntPtr(wn.Application.Hwnd);
            }
            return hwnd;
        }

        public override IEnumerator Windows
        {
            get
            {
                return m_app.Windows.GetEnumerator();
            }
        }

        public static string GetWindowText(IntPtr hWnd)
        {
            int size = User.GetWindowTextLength(hWnd);
            // Postfix increment: the length is tested, then grown by one for the terminating null;
            // for a 5-character title the test sees 5 and the buffer gets capacity 6.
            if (size++ > 0)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder(size);
                User.GetWindowText(hWnd, sb, sb.Capacity);
                return sb.ToString();
            }

            return string.Empty;
        }

        public static IntPtr FindWindowWithText(string titleText)
        {
            IntPtr hwndObject = IntPtr.Zero;
            IntPtr foundWindow = IntPtr.Zero;

            // EnumWindows visits every top-level window; the callback keeps returning true, so
            // enumeration runs to the end, but only the first match is kept.
            User.EnumWindows((wnd, param) =>
            {
                if (foundWindow == IntPtr.Zero)
                { //check we haven't yet found a match
                    if (GetWindowText(wnd).Contains(titleText))
                    {
                        foundWindow = wnd;
                    }
                }
                return true;
            }, hwndObject);

            if (IntPtr.Zero == foundWindow)
            {
                // A miss is only logged; callers get IntPtr.Zero and choose their own fallback.
                Log.LogInformation(string.Format("ExcelMultiWindowUI No Window \"{0}\"", titleText));
            }

            return foundWindow;
        }

        public override bool RefreshOnShow
        {
            get
            {
                return false;
            }
        }

    }
}
