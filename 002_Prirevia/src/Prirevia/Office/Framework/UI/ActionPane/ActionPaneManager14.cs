/*
 * Keeps one ActionPaneManager12 per window handle and binds the one for the current window in
 * m_paneManager as windows activate and deactivate. The constructor creates a manager for each
 * window already open, then follows activation events. Visibility is shared across windows:
 * m_PaneVisibleState seeds each new manager and is reapplied after every rebind. Overview controls
 * are remembered per handle so RefreshActionPane can reattach them. Each child's overview changes
 * are forwarded as this manager's OverviewChanged.
 */
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.UI;
using Prirevia.Office.Framework.UI.ActionPane;
using System;
using System.Windows.Forms;


namespace Prirevia.Office.Framework.UI.ActionPane
{
    internal class ActionPaneManager14 : IActionPaneManager
    {
        public event EventHandler OverviewChanged;

        private IUIManager m_UIManager = null;
        private TaskPaneFactory m_TaskPaneFactory = null;

        private ActionPaneManager12 m_paneManager = null;

        /// <summary>
        /// GetOrAdd on this map keeps exactly one manager per window handle.
        /// </summary>
        private System.Collections.Concurrent.ConcurrentDictionary<IntPtr, ActionPaneManager12> m_TaskPanes = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, ActionPaneManager12>();
        /// <summary>
        /// Holds the last overview control given for each handle, so it can be attached again on
        /// activation.
        /// </summary>
        private System.Collections.Concurrent.ConcurrentDictionary<IntPtr, UserControl> m_OverViewControls = new System.Collections.Concurrent.ConcurrentDictionary<IntPtr, UserControl>();

        private bool m_PaneVisibleState = false;
        private bool m_RefreshOnShow = false;

        public ActionPaneManager14(TaskPaneFactory factory, IUIManager uiManager, Office.MultiWindowUI windowUI)
        {
            m_UIManager = uiManager;
            m_TaskPaneFactory = factory;

            // Windows is an enumerator drained by MoveNext, and m_paneManager ends up bound to the
            // last window it yields.
            var windows = windowUI.Windows;
            while (windows.MoveNext())
            {
                InitializeWindowUI(windows.Current, windowUI.GetHwnd(windows.Current));
            }

            windowUI.WindowActivate += new Office.WindowActivation(WindowActivateEventHandler);

            windowUI.WindowDeactivate += new Office.WindowActivation(WindowDeactivateEventHandler);

            // Read once here, so later changes to the window UI's flag are not seen.
            m_RefreshOnShow = windowUI.RefreshOnShow;
        }

        private void InitializeWindowUI(object oWindow = null, IntPtr hwnd = new IntPtr())
        {
            // A non-null window is looked up or added by its handle, with a manager created for that
            // window; a null window gets a manager for null that is not stored in the map.
            m_paneManager = (null != oWindow) ? m_TaskPanes.GetOrAdd(hwnd, ptr => CreateActionPaneManager(oWindow)) : CreateActionPaneManager(oWindow);
        }

        private ActionPaneManager12 CreateActionPaneManager(object window = null)
        {
            var mgr = new ActionPaneManager12(m_TaskPaneFactory, m_UIManager, window)
            {
                Visible = m_PaneVisibleState
            };
            mgr.VisibleChanged += new EventHandler<VisibleEventArgs>(MainFormVisibleChanged);
            mgr.OverviewChanged += new EventHandler(InternalOverviewChanged);
            return mgr;
        }

        /// <summary>
        /// Acts only while a manager is bound and the reported state differs from the stored one.
        /// For example, stored false with e.Visible true and RefreshOnShow set rebinds to the
        /// application window and reattaches its panes.
        /// </summary>
        private void MainFormVisibleChanged(object sender, VisibleEventArgs e)
        {
            var pstate = m_PaneVisibleState;

            if (null != m_paneManager && m_PaneVisibleState != e.Visible)
            {
                m_PaneVisibleState = e.Visible;
                if (m_PaneVisibleState && !pstate && m_RefreshOnShow)
                {
                    RefreshActionPane(Service.Instance.OfficeManager.ApplicationHwnd);
                }
            }
        }

        /// <summary>
        /// An unknown handle gets a manager created with no window.
        /// </summary>
        private ActionPaneManager12 GetPane(IntPtr hwnd)
        {
            return m_TaskPanes.GetOrAdd(hwnd, ptr => CreateActionPaneManager());
        }

        private void InternalOverviewChanged(object sender, EventArgs e)
        {
            OnOverviewChanged();
        }

        /// <summary>
        /// Needs a bound manager, and setting Visible also records true as the shared state.
        /// </summary>
        public void Start()
        {
            m_paneManager.Start();
            Visible = true;
        }

        public void AddActionPane(System.Windows.Forms.UserControl control)
        {
            var hwnd = Service.Instance.OfficeManager.ApplicationHwnd;

            m_paneManager = GetPane(hwnd);

            m_paneManager.AddActionPane(control);

            // The shared state takes this window manager's visibility rather than keeping its own.
            m_PaneVisibleState = m_paneManager.Visible;
        }

        public void AddOverviewPane(System.Windows.Forms.UserControl control)
        {
            // Does nothing while no window is bound. A null control is still stored for the handle
            // and passed to the current manager without rebinding.
            if (null != m_paneManager)
            {
                var hwnd = Service.Instance.OfficeManager.ApplicationHwnd;

                if (null != control)
                {
                    m_paneManager = GetPane(hwnd);
                }

                // A later control for the same handle replaces the earlier one.
                m_OverViewControls.AddOrUpdate(hwnd, control, (ptr, userControl) => control);

                m_paneManager.AddOverviewPane(control);

                if (Service.Instance.UIManager.OverviewPaneVisible)
                {
                    OnOverviewChanged();
                }
            }
        }

        private void OnOverviewChanged()
        {
            OverviewChanged?.Invoke(this, new EventArgs());
        }

        public void End()
        {
            // SaveOnExit adds its argument to a running total and writes only when that total
            // reaches zero, so whether either call writes depends on that total.
            SettingsUI.Default.SaveOnExit(SettingsFilePath.SaveType.UI);

            foreach (var mgr in m_TaskPanes.Values)
            {
                mgr.End();
            }

            SettingsUI.Default.SaveOnExit(SettingsFilePath.SaveType.Default);

            m_OverViewControls.Clear();

            m_TaskPanes.Clear();
        }

        public bool Visible
        {
            get => m_PaneVisibleState;

            set
            {
                // While unbound the value is dropped, and the shared state is left unchanged as
                // well.
                if (null != m_paneManager)
                {
                    m_PaneVisibleState = value;
                    m_paneManager.Visible = value;
                }
            }
        }

        private void WindowDeactivateEventHandler(object doc, object win, IntPtr hwnd)
        {
            // With a single window the binding is kept, so its manager stays usable; with more
            // than one, nothing is bound until the next activation.
            if (m_TaskPanes.Count > 1)
            {
                m_paneManager = null;
            }
        }

        private void WindowActivateEventHandler(object oDocument, object oWindow, IntPtr hwnd)
        {
            RefreshActionPane(hwnd);
        }

        private void RefreshActionPane(IntPtr hwnd)
        {
            // Captured before rebinding so the new window shows the same visibility as the
            // previous one.
            var pstate = m_PaneVisibleState;

            //  Bind the window
            m_paneManager = GetPane(hwnd);

            // GetPane has just added the handle if it was missing, so the main form is attached on
            // every refresh.
            if (m_TaskPanes.ContainsKey(hwnd))
            {
                m_paneManager.AddActionPane(m_UIManager.MainForm);
            }
            if (m_OverViewControls.TryGetValue(hwnd, out var userControl))
            {
                m_paneManager.AddOverviewPane(userControl);
            }

            // Docks at the manager's own Position before starting it, then reapplies the captured
            // visibility.
            m_paneManager.DockCommandBar(m_paneManager.Position);
            m_paneManager.Start();
            m_paneManager.Visible = pstate;
        }


        public bool OverviewVisible
        {
            // No window is bound right after a deactivate with several windows open.
            get => null != m_paneManager && m_paneManager.OverviewVisible;
            set
            {
                if (null != m_paneManager)
                {
                    m_paneManager.OverviewVisible = value;
                }
            }
        }

        /// <summary>
        /// Reports false when no window is bound.
        /// </summary>
        public bool OverviewExists 
        {
            get => null != m_paneManager && m_paneManager.OverviewExists;
        }

    }
}
