using System;
using Prirevia.Office.Framework.UI.WinAPI;

namespace Prirevia.Office.Framework.Office.SubClass
{
    /// <summary>
    /// Custom event arguments for the edit mode event
    /// </summary>
    public class EditModeEvents : EventArgs
    {

        /// <summary>
        /// Gets if the application is in edit mode or not
        /// </summary>
        public bool IsEditMode { get; private set; }

        /// <summary>
        /// Create an instance of EditModeEvents
        /// </summary>
        /// <param name="editMode"></param>
        public EditModeEvents(bool editMode)
        {
            this.IsEditMode = editMode;
        }
    }

    /// <summary>
    /// This class will subclass the excel windows to determine edit state
    /// </summary>
    public class EditModeSubclasser:IDisposable
    {
        public bool IsInEditMode { get; private set; }

        public event EventHandler<EditModeEvents> EditModeChanged;

        private SubClasser m_EditWindowSubclasser;
        private SubClasser m_InCellEditSubclasser;
        private IntPtr m_ApplicationHwnd = IntPtr.Zero;

        //excel edit classname
        private const string XLEDIT = "EXCEL<";
        //classname for inCell edit
        private const string XLEDIT2 = "EXCEL6";

        /// <summary>
        /// Create a new instance of the edit mode class
        /// </summary>
        /// <param name="hwnd"></param>
        public EditModeSubclasser(IntPtr hwnd)
        {
            this.Update(hwnd);
        }
        
        /// <summary>
        /// Get an update of the hwnd
        /// </summary>
        /// <param name="hwnd"></param>
        public void Update(IntPtr hwnd)
        {
            // Removes any existing subclasses first so repeated calls do not stack hooks on old
            // windows; the null checks below then always pass.
            Dispose();
            m_ApplicationHwnd = hwnd;

            if (m_EditWindowSubclasser == null)
            {
                m_EditWindowSubclasser = new SubClasser(m_ApplicationHwnd, XLEDIT, new SubClasser.Win32SubClassProc(EditClassProc));
            }
            if (m_InCellEditSubclasser == null)
            {
                m_InCellEditSubclasser = new SubClasser(m_ApplicationHwnd, XLEDIT2, new SubClasser.Win32SubClassProc(InCellEditClassProc));
            }
        }

        /// <summary>
        /// Callback for the window message proc for edit window
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="uMsg"></param>
        /// <param name="wParam"></param>
        /// <param name="lParam"></param>
        /// <param name="uId"></param>
        /// <param name="dwRefData"></param>
        /// <returns></returns>
        private int EditClassProc(IntPtr hWnd, IntPtr uMsg, IntPtr wParam, IntPtr lParam, IntPtr uId, IntPtr dwRefData)
        {

            try
            {
                // Message 7 is WM_SETFOCUS and 8 is WM_KILLFOCUS.
                if (uMsg == (IntPtr)7)
                {
                    DeterminEditState();
                }
                else if (uMsg == (IntPtr)8)
                {
                    // Losing focus always reports not-editing and fires the event even when the
                    // state was already false.
                    this.IsInEditMode = false;
                    FireEditMode();
                }
            }
            catch { }

            // The message is always passed on so the edit window keeps its normal behaviour.
            return m_EditWindowSubclasser.DefaultSubclassProc(uMsg, wParam, lParam);
        }

        /// <summary>
        /// Callback for the message proc for in cell edit window
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="uMsg"></param>
        /// <param name="wParam"></param>
        /// <param name="lParam"></param>
        /// <param name="uId"></param>
        /// <param name="dwRefData"></param>
        /// <returns></returns>
        private int InCellEditClassProc(IntPtr hWnd, IntPtr uMsg, IntPtr wParam, IntPtr lParam, IntPtr uId, IntPtr dwRefData)
        {

            try
            {
                if (uMsg == (IntPtr)7)
                {
                    DeterminEditState();
                }
                else if (uMsg == (IntPtr)8)
                {
                    this.IsInEditMode = false;
                    FireEditMode();
                }
            }
            catch { }

            return m_InCellEditSubclasser.DefaultSubclassProc(uMsg, wParam, lParam);
        }

        /// <summary>
        /// Determine the edit state here
        /// </summary>
        private void DeterminEditState()
        {
            // Both callbacks test the formula-bar edit window, not the in-cell window, to decide
            // the state.
            if (User.IsWindowVisible(m_EditWindowSubclasser.WindowHwnd) == 1 && User.IsWindowEnabled(m_EditWindowSubclasser.WindowHwnd))
            {
                if (IsInEditMode == false)
                {
                    IsInEditMode = true;
                    FireEditMode();
                }
            }
            else
            {
                if (IsInEditMode)
                {
                    IsInEditMode = false;
                    FireEditMode();
                }

            }


        }

        /// <summary>
        /// fires the edit mode event
        /// </summary>
        private void FireEditMode()
        {
            // The delegate is read twice; a handler removed in between on another thread would
            // make the call null.
            if(EditModeChanged != null)
            {
                EditModeChanged(this, new EditModeEvents(IsInEditMode));
            }
        }
        /// <summary>
        /// dispose of the objects here
        /// </summary>
        public void Dispose()
        {
            if (m_EditWindowSubclasser != null)
            {
                m_EditWindowSubclasser.Dispose();
            }
            m_EditWindowSubclasser = null;

            if (m_InCellEditSubclasser != null)
            {
                m_InCellEditSubclasser.Dispose();
            }
            m_InCellEditSubclasser = null;

        }
    }
}
