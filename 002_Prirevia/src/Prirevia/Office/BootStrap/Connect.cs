using System;
using Extensibility;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Automation;
using Prirevia.Office.Framework.Plugins;
using Prirevia.Office.Framework.UI;
using Microsoft.Office.Core;
using stdole;
using Prirevia.Office.Framework.Office;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using FennoFen;
using System.Windows.Forms;
using Prirevia.Office.Framework.UI.Utility;
using System.Threading;
namespace Prirevia.Office.BootStrap
{
    /// <summary>
    /// Providing a base host that our wrappers can reference, allows support for 
    ///  multiple physical applications and versions from a single project
    /// </summary>
    [Serializable]
    [GuidAttribute("6964403C-E2D4-4ADB-AEA2-8F1A0E896FE3"),
    ProgId("PrireviaOfficeAddin.Connect")]
    public class Connect :
         IDTExtensibility2
        , ICustomTaskPaneConsumer
        , IRibbonExtensibility
    {
        #region Variables
        private object addInInstance;
        private ICTPFactory m_CTPFactoryInst = null;
        private IRibbonUI m_Ribbon;
        private IOfficeRibbonHandler defaultHandler;
        private BootStrapper m_BootStrapper = new BootStrapper();
        private IOfficeManager OfficeManager;
        bool m_IsApplicationLoaded;
        private string m_RibbonXml;
        private Dictionary<string, IOfficeRibbonHandler> m_RibbonHandlers = new Dictionary<string, IOfficeRibbonHandler>();
        #endregion

        #region Constructor

        public Connect()
        {
            var handler = new FennoFen.RibbonHandler();
            handler.Invalidate += Handler_Invalidate;
            handler.Actions += Handler_Actions;
            defaultHandler = handler;
        }
        #endregion

        #region IDTExtensibility2

        /// <summary>
        /// Implements the OnConnection method of the IDTExtensibility2 interface. Receives notification 
        /// that the Add-in is being loaded.
        /// </summary>
        /// <param name="application">Root object of the host application.</param>
        /// <param name="connectMode">Indicates how the add-in is loaded.</param>
        /// <param name="addInInst">Reference to this add-in's COM add-in object.</param>
        /// <param name="custom">Array of parameters that are host application specific.</param>
        public void OnConnection(object application, ext_ConnectMode connectMode, object addInInst, ref System.Array custom)
        {
            try
            {
                OfficeManager = new OfficeManager();
                OfficeManager.Initialize(application);

                // Hosts that no plug-in supports return early, so m_IsApplicationLoaded stays
                // false and GetCustomUI gives no ribbon.
                if (!PluginManager.Supports(OfficeManager.ApplicationType))
                    return;

                addInInstance = addInInst;

                m_IsApplicationLoaded = true;

                // Setting the COM add-in's Object lets outside callers reach this instance, for
                // example GetPlugin and AutomationServer.
                addInInstance.GetType().InvokeMember("Object",
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.SetProperty, null, addInInstance, new object[] { this });
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Implements the OnDisconnection method of the IDTExtensibility2 interface.Receives notification 
        /// that the Add-in is being unloaded.
        /// </summary>
        /// <param name="RemoveMode">Describes how the Add-in is being unloaded.</param>
        /// <param name="custom">Array of parameters that are host application specific.</param>
        public void OnDisconnection(ext_DisconnectMode disconnectMode, ref System.Array custom)
        {
        }

        /// <summary>
        /// Implements the OnAddInsUpdate method of the IDTExtensibility2 interface.  Receives notification 
        /// that the collection of Add-ins has changed.
        /// </summary>
        /// <param name="custom">Array of parameters that are host application specific.</param>
        public void OnAddInsUpdate(ref System.Array custom)
        {
        }

        /// <summary>
        /// Implements the OnStartupComplete method of the IDTExtensibility2 interface. Receives notification that 
        /// the host application has completed loading.
        /// </summary>
        /// <param name="custom">Array of parameters that are host application specific.</param>
        public void OnStartupComplete(ref System.Array custom)
        {
            try
            {
                // m_Ribbon is set only by OnLoad; without a loaded ribbon, ShowActionPane would
                // fail when it activates the tab.
                if (m_Ribbon != null)
                {
                    AutoLaunchCheck();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public void AutoLaunchCheck()
        {
            try
            {
                // Saved metric files open the COR panel at startup. Any error, including a missing
                // COR plug-in, is swallowed so startup goes on.
                if (AppDataPath.GetFileList(PathType.Metrics).GetLength(0) > 0)
                    ShowActionPane("COR");
            }
            catch
            { }
        }

        /// <summary>
        /// Starts the given plugin if needed and shows its action pane
        /// </summary>
        private void ShowActionPane(string appId = "")
        {
            // Throws KeyNotFoundException if appId is not a loaded plug-in; callers pass ids that
            // came from ribbon ids or known plug-ins.
            if (!Service.Instance.PluginManager.Plugins[appId].Started)
            {
                try
                {
                    // If Init fails it is logged, and the pane is still shown.
                    Service.Instance.PluginManager.Plugins[appId].Init();
                }
                catch (Exception ex)
                {
                    Log.LogException(ex);
                }
            }

            IOfficeRibbonHandler handler;
            if (m_RibbonHandlers.TryGetValue(appId, out handler) && handler != null)
            {
                // The tab id is suffixed the same way AddPluginRibbon rewrote it, so it matches
                // the id in the merged XML.
                m_Ribbon.InvalidateControl(RibbonStrings.BuildID(handler.RibbonTab, appId));
                m_Ribbon.ActivateTab(RibbonStrings.BuildID(handler.RibbonTab, appId));
            }

            Service.Instance.UIManager.ShowPlugin(appId);
        }

        /// <summary>
        ///  Do any processing that is needed to clean up your add-in, the host application 
        ///  is about to be shutdown
        /// </summary>
        /// <param name="custom"></param>
        public void OnBeginShutdown(ref System.Array custom)
        {
            Service.Instance.Terminate();
            // The collect and wait run finalizers while the host is still alive, so COM references
            // held by plug-ins are released before Office closes.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        public object GetPlugin(object name)
        {
            var ID = name.ToString();
            if (!string.IsNullOrEmpty(ID))
            {
                // Throws for an unknown id and returns null for an empty one.
                return Service.Instance.PluginManager.Plugins[ID];
            }
            return null;
        }
        #endregion

        #region ICustomTaskPaneConsumer

        public void CTPFactoryAvailable(ICTPFactory CTPFactoryInst)
        {
            m_CTPFactoryInst = CTPFactoryInst;
            // The factory can arrive before or after OnConnection; the runtime starts only once
            // both the factory and the application are ready.
            if (OfficeManager != null && OfficeManager.Application != null)
                m_BootStrapper.StartAction(OfficeManager, m_CTPFactoryInst);
        }

        #endregion

        #region IRibbonExtensibility

        public string GetCustomUI(string RibbonID)
        {
            if (!m_IsApplicationLoaded)
                return string.Empty;

            // Built once and cached; Office may ask for the UI more than once, and rebuilding
            // would run plug-in registration again and throw on duplicate ids.
            if (m_RibbonXml == null)
                m_RibbonXml = CreateRibbon();

            return m_RibbonXml;
        }

        private string CreateRibbon()
        {
            // XML is built under the US culture so culture-dependent formatting does not change
            // the generated ribbon.
            using (USCultureSwitcher cs = new USCultureSwitcher())
            {
                // Create Ribbon XML
                var rib = new OfficeRibbonPluginManager();
                foreach (var handler in rib.RibbonHandlers)
                {
                    // Null handlers are still stored so their id resolves to null rather than to
                    // the default handler.
                    if (handler.Value != null)
                        handler.Value.Invalidate += Handler_Invalidate;
                    m_RibbonHandlers[handler.Key] = handler.Value;
                }

                return rib.GetRibbon();
            }
        }

        private void Handler_Invalidate(object sender, RibbonEventArgs e)
        {
            // An empty ID redraws the whole ribbon; otherwise only that control is redrawn.
            if (!string.IsNullOrEmpty(e.ID))
                m_Ribbon.InvalidateControl(e.ID);
            else
                m_Ribbon.Invalidate();
        }

        private void Handler_Actions(object sender, RibbonEventArgs e)
        {
            var segments = RibbonStrings.GetSegments(e.ID);
            // Start-button ids carry the plug-in id in segment 1.
            var action = segments[0];

            switch (action)
            {
                case "btnStart":
                    ShowActionPane(segments[1]);
                    break;
            }
        }

        public void OnLoad(IRibbonUI ribbonUI)
        {
            m_Ribbon = ribbonUI;
            // Plug-ins are told they are loaded only once the ribbon exists, because they may
            // invalidate it.
            Service.Instance.PluginsLoaded();
        }

        #endregion

        #region Massive Ribbon callbacks

        /// <summary>
        /// This method will attempt to start the runtime. In a brand new instance of excel a function will not work until the first button
        /// has been click in the ribbon which stars the runtime. So we add this method for a front end call to allow it to happen automatically.
        /// </summary>
        /// <returns></returns>
        public AutomationServer AutomationServer()
        {
            // Office objects and WinForms panes need an STA thread; other callers are rejected
            // before anything starts.
            if (Thread.CurrentThread.GetApartmentState() != ApartmentState.STA)
                throw new Exception("AutomationServer object only available on a STA.");

            if (!m_BootStrapper.Started)
            {
                // The flag marks this start as coming from automation while the runtime and main
                // pane are created.
                Service.Instance.AutomationServer.InAutomationCall = true;
                m_BootStrapper.StartAction(OfficeManager, m_CTPFactoryInst);
                Service.Instance.UIManager.Initialize();
                Service.Instance.UIManager.ActionPaneManager.AddActionPane(Service.Instance.UIManager.MainForm);
                Service.Instance.AutomationServer.InAutomationCall = false;
            }
            // The plug-ins start as their ribbon button starts them, so that the calls reach the
            // reports of the open document.
            foreach (APlugInApplication plugin in Service.Instance.PluginManager.Plugins.Values)
                if (!plugin.Started)
                    plugin.Init();
            return Service.Instance.AutomationServer;
        }

        private Prirevia.Office.Framework.Office.IOfficeRibbonHandler GetHandler(string itemName, out string[] segments)
        {
            segments = RibbonStrings.GetSegments(itemName);
            Prirevia.Office.Framework.Office.IOfficeRibbonHandler handler;

            // Routing uses the last id segment, the plug-in id added by AddPluginRibbon; anything
            // else goes to the default handler. A found null handler makes the caller throw.
            if (!m_RibbonHandlers.TryGetValue(segments[segments.Length - 1], out handler))
            {
                handler = defaultHandler;
            }

            return handler;
        }

        public string GetContent(IRibbonControl control)
        {
            string[] segments;
            // Dynamic menu content needs the customUI namespace added to its root, or Office
            // rejects it.
            return GetHandler(control.Id, out segments).GetContent(segments, control.Tag).InsertNamespace("http://schemas.microsoft.com/office/2006/01/customui");
        }

        public int GetItemCount(IRibbonControl control)
        {
            string[] segments;
            return GetHandler(control.Id, out segments).GetItemCount(segments, control.Tag);
        }

        public string GetItemLabel(IRibbonControl control, int index)
        {
            string[] segments;
            return GetHandler(control.Id, out segments).GetItemLabel(segments, index, control.Tag);
        }

        public string GetItemID(IRibbonControl control, int index)
        {
            string[] segments;
            return GetHandler(control.Id, out segments).GetItemID(segments, index, control.Tag);
        }

        public string GetSelectedItemID(IRibbonControl control)
        {
            string[] segments;
            return GetHandler(control.Id, out segments).GetSelectedItemID(segments);
        }

        public bool GetEnabled(IRibbonControl control)
        {
            string[] segments;
            return GetHandler(control.Id, out segments).GetEnabled(segments, control.Tag);
        }

        public bool GetVisible(IRibbonControl control)
        {
            string[] segments;
            return GetHandler(control.Id, out segments).GetVisible(segments, control.Tag);
        }

        public bool GetPressed(IRibbonControl control)
        {
            string[] segments;
            return GetHandler(control.Id, out segments).GetPressed(segments, control.Tag);
        }

        public void OnPressed(IRibbonControl control, bool state)
        {
            string[] segments;
            GetHandler(control.Id, out segments).OnPressed(segments, state, control.Tag);
        }

        public void OnAction(IRibbonControl control)
        {
            string[] segments;
            GetHandler(control.Id, out segments).OnAction(segments, control.Tag);
        }

        public void OnSelection(IRibbonControl control, string selectedId, int selectedIndex)
        {
            string[] segments;
            GetHandler(control.Id, out segments).OnSelection(segments, selectedId, selectedIndex);
        }

        public IPictureDisp GetImage(IRibbonControl control)
        {
            string[] segments;
            // A null image from the handler is passed on to ImageToPictureDisp.
            return GetHandler(control.Id, out segments).GetImage(segments, control.Tag).ImageToPictureDisp();
        }

        public string GetLabel(IRibbonControl control)
        {
            string[] segments;
            return GetHandler(control.Id, out segments).GetLabel(segments, control.Tag);
        }

        public string GetScreenTip(IRibbonControl control)
        {
            string[] segments;
            return GetHandler(control.Id, out segments).GetScreenTip(segments, control.Tag);
        }

        public string GetSuperTip(IRibbonControl control)
        {
            string[] segments;
            return GetHandler(control.Id, out segments).GetSuperTip(segments, control.Tag);
        }

        public string GetDescription(IRibbonControl control)
        {
            string[] segments;
            return GetHandler(control.Id, out segments).GetDescription(segments, control.Tag);
        }

        public void InsertDeleteHandler(IRibbonControl control, ref bool cancelDefault)
        {
            // Without the COR plug-in the host's built-in command always runs.
            if (Service.Instance.PluginManager == null || !Service.Instance.PluginManager.Plugins.ContainsKey("COR"))
            {
                cancelDefault = false;
                return;
            }
            // COR returns true to take over the command; false lets Office run its own.
            if (!Service.Instance.PluginManager.Plugins["COR"].InsertDeleteHandler(control.Id))
            {
                cancelDefault = false;
            }
        }

        #endregion
    }
}
