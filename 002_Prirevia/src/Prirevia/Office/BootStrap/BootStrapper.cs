/*
 * Brings up the add-in's UI runtime once per host. It records the Office manager, creates the UI
 * manager and a task pane factory, initializes the shared Service, and attaches an action pane
 * manager suited to single- or multi-window Office. Connect calls StartAction when the custom task
 * pane factory becomes available, and again from AutomationServer when nothing has started yet.
 * ToggleOverview needs a successful start, since UIManager is set only then.
 */
using System;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.UI;
using Prirevia.Office.Framework.Office;
using Prirevia.Office.Framework.UI.ActionPane;
using Microsoft.Office.Core;

namespace Prirevia.Office.BootStrap
{
    internal class BootStrapper :
        MarshalByRefObject
    {
        private bool m_bStarted = false;

        public bool Started { get { return m_bStarted; } }
        public IUIManager UIManager { get; private set; }
        public IOfficeManager OfficeManager { get; private set; }

        public BootStrapper() { }

        public void StartAction(IOfficeManager officeManager, ICTPFactory CTPFactoryInst)
        {
            try
            {
                if (!m_bStarted)
                {
                    // set the rendering behaviour before the UI class is loaded  
                    try
                    {
                        System.Windows.Forms.Application.EnableVisualStyles();
                        System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
                    }
                    catch
                    {
                    }

                    OfficeManager = officeManager;

                    IUIManager tempUImanager = new UIManager();
                    // The flag passed to TaskPaneFactory is true for Word from 2010 and PowerPoint
                    // from 2013, and false for other applications and versions.
                    bool version14 = (OfficeManager.ApplicationType == OfficeAppType.Word && OfficeManager.IsAppVersionGreaterEqual(OfficeAppVersion.Office2010))
                                  || (OfficeManager.ApplicationType == OfficeAppType.PowerPoint && OfficeManager.IsAppVersionGreaterEqual(OfficeAppVersion.Office2013));
                    TaskPaneFactory newFactory = new TaskPaneFactory(CTPFactoryInst, version14);

                    // Service is initialized before the pane manager is created. The pane manager
                    // is then attached to the UI manager instance that Service already holds.
                    Service.Instance.Initialize(tempUImanager, OfficeManager);
                    if (!OfficeManager.IsMultiWindowUI)
                        tempUImanager.ActionPaneManager = new ActionPaneManager12(newFactory, tempUImanager);
                    else
                        tempUImanager.ActionPaneManager = new ActionPaneManager14(newFactory, tempUImanager, MultiWindowUI.Create(OfficeManager));

                    m_bStarted = true;
                    UIManager = tempUImanager;
                }
            }
            catch (Exception ex)
            {
                Prirevia.Office.Framework.Log.LogException(ex);
                System.Windows.Forms.MessageBox.Show(ex.Message);
                // A failed start leaves Started false and UIManager unchanged, so a later call
                // tries again.
                m_bStarted = false;
            }
        }

        internal void ToggleOverview()
        {
            // The new state is read back from the pane manager rather than taken from the negated
            // value. ActionPaneManager12's getter returns false when the pane cannot be read, so
            // UIManager records what the pane actually shows.
            UIManager.ActionPaneManager.OverviewVisible = !UIManager.ActionPaneManager.OverviewVisible;
            UIManager.OverviewPaneVisible = UIManager.ActionPaneManager.OverviewVisible;
        }
    }
}
