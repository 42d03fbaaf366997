/*
 * Manages the Office custom task pane in single-window Office. One TaskPaneInstance from the
 * factory holds a main pane and an overview pane, and each hosts a proxy control into which user
 * controls are placed. Visibility changes of either pane store the main pane's width and dock
 * position in SettingsUI, and are passed on through VisibleChanged and OverviewChanged. Start
 * docks the pane at the stored position, AddActionPane and AddOverviewPane fill the two panes, and
 * End saves settings and marks both proxies for disposal. Errors from the panes are mostly logged
 * or swallowed rather than thrown.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Core;

namespace Prirevia.Office.Framework.UI.ActionPane
{
    public class ActionPaneManager12 :
        IActionPaneManager
    {
        /// <summary>
        /// Single pane instance created in the constructor; every member reaches the panes through
        /// it.
        /// </summary>
        private TaskPaneInstance m_pane;
        private MainFormProxy m_MainFormProxy;
        /// <summary>
        /// Set by AddOverviewPane. End disposes it only if that method has run.
        /// </summary>
        private MainFormProxy m_OverViewProxy;
        private IUIManager m_UIManager;
        internal event EventHandler<VisibleEventArgs> VisibleChanged;
        public event EventHandler OverviewChanged;

        /// <summary>
        /// We have multi instances for the wrappers to bypass 
        /// AddIn of 2007 is destroyed when shown more than once
        /// </summary>
        /// <param name="window">for multi-window UI</param>
        public ActionPaneManager12(TaskPaneFactory factory, IUIManager uiManager, object window = null)
        {
            m_UIManager = uiManager;
            // A null window becomes Type.Missing, which COM treats as an omitted optional
            // argument.
            window = (window == null) ? System.Type.Missing : window;
            TaskPaneInstance inst = factory.Create(window);
            inst.OverviewVisibleChanged += OverviewVisibleChanged;
            inst.MainVisibleChanged += MainVisibleStateChange;
            // Handlers are attached before this check. A missing main proxy aborts construction
            // with an exception.
            if (inst.Main == null)
                throw new Exception("Error loading custom task pane");
            m_pane = inst;
        }

        private void OverviewVisibleChanged(object sender, EventArgs e)
        {
            UpdatePositions();
            OnOverviewChanged();
        }
        private void MainVisibleStateChange(object sender, VisibleEventArgs e)
        {
            UpdatePositions();
            EventHandler<VisibleEventArgs> handle = VisibleChanged;
            if (handle != null)
                handle(this, e);
        }
        private void UpdatePositions()
        {
            try
            {
                // Width and dock are stored only while the main pane is visible. Errors reading
                // the pane are ignored so the event handlers do not throw.
                if (m_pane.MainPane.Visible)
                {
                    SettingsUI.Default.TaskPaneWidth = m_pane.MainPane.Width;
                    SettingsUI.Default.DockPosition = m_pane.MainPane.DockPosition;
                }
            }
            catch { }
        }
        private void OnOverviewChanged()
        {
            var handler = OverviewChanged;
            if (handler != null)
                handler(this, new System.EventArgs());
        }

        #region IActionPaneManager
        public void Start()
        {
            // Uses the dock position last stored by UpdatePositions.
            DockCommandBar(SettingsUI.Default.DockPosition);
        }

        /// <param name="position">the dock position of the task pane indicated by MsoCTPDockPosition</param>
        public void DockCommandBar(MsoCTPDockPosition position)
        {
            m_pane.MainPane.DockPosition = position;
        }

        /// <summary>
        /// TaskPaneManager takes care of disposing the control when task pane is closed.
        /// </summary>
        /// <param name="control">user control</param>
        public void AddActionPane(UserControl control)
        {
            AddActionPane(control, true);
        }

        /// <summary>
        /// TaskPaneManager takes care of disposing the control when task pane is closed.
        /// </summary>
        /// <param name="control">user control</param>
        /// <param name="visible">Wether or not you want the user control visiable when the task pane is shown</param>
        public void AddActionPane(UserControl control, bool visible)
        {
            try
            {
                m_MainFormProxy = m_pane.Main;
                // The main proxy is always emptied first, so passing null just clears the pane.
                // The visible flag applies to the proxy, not the control; the control is made to
                // fill the proxy.
                m_pane.Main.Controls.Clear();

                if (control != null && control.Parent != m_MainFormProxy)
                {
                    m_MainFormProxy.Dock = DockStyle.Fill;
                    m_MainFormProxy.Visible = visible;
                    m_MainFormProxy.Controls.Add(control);
                    control.Dock = DockStyle.Fill;
                    m_MainFormProxy.Invalidate(true);
                }
            }
            catch (Exception ex)
            {
                Prirevia.Office.Framework.Log.LogException(ex);
            }
        }

        public void AddOverviewPane(UserControl control)
        {
            try
            {
                m_OverViewProxy = m_pane.OverView;

                // There are three outcomes: no overview proxy; a null control, which clears and
                // hides the pane; or a new control, which replaces the content. A control already
                // in the overview changes nothing and leaves OverviewExists as it was.
                if (m_OverViewProxy == null)
                {
                    OverviewExists = false;
                }
                else if (control == null)
                {
                    OverviewExists = false;
                    m_pane.OverView.Controls.Clear();
                    if (m_pane.OverviewPane.Visible)
                    {
                        m_pane.OverviewPane.Visible = false;
                    }
                    m_pane.OverView.Invalidate(true);
                }
                else
                {
                    if (!m_pane.OverView.Controls.Contains(control))
                    {
                        //TaskPaneManager takes care of disposing it.
                        m_pane.OverView.Dock = DockStyle.Fill;

                        m_pane.OverView.Controls.Clear();
                        m_pane.OverView.Controls.Add(control);

                        control.Visible = true;
                        // The pane's visibility follows the UI manager's remembered preference
                        // instead of being forced open.
                        m_pane.OverviewPane.Visible = m_UIManager.OverviewPaneVisible;
                        if (m_UIManager.OverviewPaneVisible)
                        {
                            m_pane.OverView.Invalidate(true);
                        }
                        OverviewExists = true;
                    }
                }
            }
            catch { OverviewExists = false; }

            // Raised even after a failure, so listeners always see the current OverviewExists.
            OnOverviewChanged();
        }

        public void End()
        {
            // The UI settings are saved first. UpdatePositions then writes the current width and
            // dock before the Default save.
            SettingsUI.Default.SaveOnExit(SettingsFilePath.SaveType.UI);
            UpdatePositions();
            SettingsUI.Default.SaveOnExit(SettingsFilePath.SaveType.Default);

            // Re-read from the pane so the main proxy is released even if AddActionPane never ran.
            m_MainFormProxy = m_pane.Main;
            if (m_MainFormProxy != null)
                m_MainFormProxy.SetDispose(true);

            m_MainFormProxy = null;

            if (m_OverViewProxy != null)
                m_OverViewProxy.SetDispose(true);

            m_OverViewProxy = null;
        }
        public bool Visible
        {
            get
            {
                return m_pane.MainPane.Visible;
            }
            set
            {
                // Writes to the pane only when the value differs.
                if (m_pane.MainPane.Visible != value)
                    m_pane.MainPane.Visible = value;
            }
        }

        public MsoCTPDockPosition Position
        {
            get
            {
                return m_pane.MainPane.DockPosition;
            }
        }

        public bool OverviewVisible
        {
            get
            {
                // The getter reports false, and the setter does nothing, if the overview pane
                // cannot be reached.
                try
                {
                    return m_pane.OverviewPane.Visible;
                }
                catch
                {
                    return false;
                }
            }

            set
            {
                try
                {
                    m_pane.OverviewPane.Visible = value;
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Set only by AddOverviewPane. It stays false until that method succeeds with a control.
        /// </summary>
        public bool OverviewExists { get; private set; }

        #endregion
    }
}
