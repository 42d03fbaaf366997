using System;
using System.Collections;
using Prirevia.Office.Framework.PowerPoint;

namespace Prirevia.Office.Framework.Office
{
    /// <summary>
    /// Base for per-host window activation tracking. Create picks the subclass from the application
    /// type.
    /// </summary>
    public abstract class MultiWindowUI
    {
        
        public event WindowActivation WindowActivate;
        public event WindowActivation WindowDeactivate;

        public static MultiWindowUI Create(IOfficeManager officeManager)
        {
            switch (officeManager.ApplicationType)
            {
                case OfficeAppType.Excel:
                    return new ExcelMultiWindowUI(officeManager);
                case OfficeAppType.PowerPoint:
                    return new PowerPointMultiWindowUI(officeManager);
                case OfficeAppType.Word:
                    return new WordMultiWindowUI(officeManager);
                default:
                    // Any other application type throws NotImplementedException.
                    throw new NotImplementedException();
            }
        }

        protected void OnWindowActivate(Object doc, Object window, IntPtr hwnd)
        {
            // The handler is copied to a local so an unsubscribe between the check and the call
            // cannot cause NullReferenceException.
            WindowActivation window_activate = WindowActivate;
            if (window_activate != null)
            {
                window_activate(doc, window, hwnd);
            }
        }

        protected void OnWindowDeactivate(Object doc, Object window, IntPtr hwnd)
        {
            WindowActivation window_deactivate = WindowDeactivate;
            if (window_deactivate != null)
            {
                window_deactivate(doc, window, hwnd);
            }
        }

        /// <summary>
        /// Gets the currently active window within the UI.
        /// </summary>
        /// <returns>The currently Active Window of the UI.</returns>
        public abstract Object ActiveWindow { get; }
        /// <summary>
        /// Gets the IntPtr of any Window.
        /// </summary>
        /// <param name="window">Any document window</param>
        /// <returns>An IntPtr of that window or the Main Application Window for PowerPoint.</returns>
        public abstract IntPtr GetHwnd(Object window);
        /// <summary>
        /// An enumerator over the open windows or docs within the UI.
        /// </summary>
        public abstract System.Collections.IEnumerator Windows { get; }
        /// <summary>
        /// Determines if the UI should refresh the current Window when brought into focus.
        /// </summary>
        /// <remarks>Returns <em>true</em> for PPT, but <em>false</em> for Word and Excel</remarks>
        public abstract bool RefreshOnShow { get; }
    }

    /// <summary>
    /// Every PowerPoint window maps to the application hwnd. After activating A, activating B
    /// without a deactivate in between raises no event.
    /// </summary>
    class PowerPointMultiWindowUI : MultiWindowUI
    {
        Application m_app;
        private IntPtr _ActiveWindowPtr = System.IntPtr.Zero;

        public PowerPointMultiWindowUI(IOfficeManager manager)
        {
            // Application must be a PowerPoint Application. Otherwise m_app is null and
            // subscribing throws.
            m_app = manager.Application as Application;
            m_app.WindowActivate += new EApplication_WindowActivateEventHandler(app_WindowActivate);
            m_app.WindowDeactivate += new EApplication_WindowDeactivateEventHandler(app_WindowDeactivate);
        }

        void app_WindowDeactivate(Presentation Pres, DocumentWindow Wn)
        {
            // Deactivation is raised only while something is marked active. The mark is cleared
            // anyway, so the next activation is raised.
            if (System.IntPtr.Zero != this._ActiveWindowPtr)
            {
                if (this.GetHwnd(Wn) == this._ActiveWindowPtr)
                    this.OnWindowDeactivate(Pres, Wn, this.GetHwnd(Wn));
                this._ActiveWindowPtr = System.IntPtr.Zero;
            }
        }
        void app_WindowActivate(Presentation Pres, DocumentWindow Wn)
        {
            IntPtr hwnd = this.GetHwnd(Wn);
            if (hwnd != this._ActiveWindowPtr)
            {
                this._ActiveWindowPtr = hwnd;
                this.OnWindowActivate(Pres, Wn, this.GetHwnd(Wn));
            }
        }



        public override object ActiveWindow
        {
            get { return m_app.ActiveWindow; }
        }

        public override IntPtr GetHwnd(object window)
        {
            // The window argument is ignored and the application hwnd is always returned.
            return Service.Instance.OfficeManager.ApplicationHwnd;
        }

        public override IEnumerator Windows
        {
            get { return m_app.Windows.GetEnumerator(); }
        }

        public override bool RefreshOnShow
        {
            get { return true; }
        }
    }
}
