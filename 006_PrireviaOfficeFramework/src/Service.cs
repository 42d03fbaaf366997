using Prirevia.Office.Framework.Automation;
using Prirevia.Office.Framework.DataSource;
using Prirevia.Office.Framework.Plugins;
using Prirevia.Office.Framework.Session;
using Prirevia.Office.Framework.Threading;
using System;
using System.Diagnostics.Contracts;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Prirevia.Office.Framework.UI;
using Prirevia.Office.Framework.Office;

namespace Prirevia.Office.Framework
{
    /// <summary>
    /// this provides global access to the system services. this started out as a singleton
    /// because it is global.  It needs to go away...it is being replaced by injection
    /// </summary>
    public class Service
    {

        #region Member Variables

        protected Communications.DataSourceManager m_CommManager = null;
        protected PluginManager m_PluginManager = null;
        protected ThreadPool m_ThreadPool = null;
        protected IUIManager m_UIManager = null;
        protected IOfficeManager m_OfficeManager = null;
        protected AutomationServer m_AutomationServer = null;
        SessionMonitor m_SessionMonitor = null;

        /// <summary>
        /// Create the global service manager
        /// </summary>
        static readonly Service m_instance = new Service();
        /// <summary>
        /// Is the service initialized
        /// </summary>
        bool m_Initialized = false;
        #endregion

        #region Properties


        /// <summary>
        /// Return the COI Automation Service
        /// </summary>
        public AutomationServer AutomationServer
        {
            get
            {
                // These contracts state non-null, yet the fields stay null until Initialize sets
                // them.
                Contract.Ensures(Contract.Result<AutomationServer>() != null);

                return m_AutomationServer;
            }
        }

        /// <summary>
        /// Return the Data Source Manager
        /// </summary>
        public IDataSourceManager CommManager
        {
            get
            {
                Contract.Ensures(Contract.Result<IDataSourceManager>() != null);

                // Lazily recreated if null, although the constructor already sets it.
                if (m_CommManager == null)
                {
                    m_CommManager = new Communications.DataSourceManager();
                }
                return m_CommManager;
            }
        }

        /// <summary>
        /// Return the Plugin service manager
        /// </summary>
        public PluginManager PluginManager
        {
            get
            {
                Contract.Ensures(Contract.Result<PluginManager>() != null);

                return m_PluginManager;
            }
        }

        /// <summary>
        /// Return the Threadpool
        /// </summary>
        public ThreadPool ThreadPool
        {
            get
            {
                Contract.Ensures(Contract.Result<ThreadPool>() != null);

                return m_ThreadPool;
            }
        }

        /// <summary>
        /// Return or set the UI service (MS Office dependent)
        /// </summary>
        public UI.IUIManager UIManager
        {
            get
            {
                Contract.Ensures(Contract.Result<IUIManager>() != null);

                return m_UIManager;
            }
            set { m_UIManager = value; }
        }

        /// <summary>
        /// Return or set the Office service
        /// </summary>
        public IOfficeManager OfficeManager
        {
            get
            {
                Contract.Ensures(Contract.Result<IOfficeManager>() != null);

                return m_OfficeManager;
            }
            set
            {
                m_OfficeManager = value;
            }
        }

        /// <summary>
        /// fully qualified path used for setup of AppDomains
        /// </summary>
        public string Path
        {
            get
            {
                Contract.Ensures(Contract.Result<string>() != null);

                // With shadow copying, the assembly location is a cache folder, so the domain base
                // directory is used instead.
                if (AppDomain.CurrentDomain.ShadowCopyFiles)
                {
                    return AppDomain.CurrentDomain.BaseDirectory;
                }
                else
                {
                    return System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                }

            }
        }

        /// <summary>
        /// Get the maximum columns supported by the platform
        /// </summary>
        public int ColumnLimit
        {
            get
            {
                Contract.Ensures(Contract.Result<int>() > 0);

                // int.MinValue marks not yet read; the first call asks the Office manager, which
                // must be set by then.
                if (Int32.MinValue == m_ColumnLimit)
                {
                    m_ColumnLimit = m_OfficeManager.GetLimits().GetMaxColumn();
                }
                return m_ColumnLimit;
            }
        }
        /// <summary>
        /// Get the global service manager instance
        /// </summary>
        public static Service Instance
        {
            get
            {
                Contract.Ensures(Contract.Result<Service>() != null);
                return m_instance;
            }
        }

        public IOfficeRibbonHandler RibbonHandler { get; private set; }
        #endregion

        #region Member Variables

        private int m_ColumnLimit = int.MinValue;
        bool m_running = true;
        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Internal constructor required in release 3.rc.
        /// </summary>
        internal Service()
        {
            m_CommManager = new Communications.DataSourceManager();
            m_AutomationServer = new AutomationServer(m_CommManager);

            // Ties service teardown to Log shutdown, so process exit or domain unload terminates
            // services before the log closes.
            Log.BeforeShutDown += CurrentDomain_ShutDown;
        }

        #endregion

        #region System

        /// <summary>
        /// The global service manager initialization. Sets up available services
        /// and loads plug-ins
        /// </summary>
        /// <param name="uimanager">UIManager for Office</param>
        /// <param name="officeManager">Office Services</param>
        [LogMethod]
        public void Initialize(UI.IUIManager uimanager, IOfficeManager officeManager)
        {
            ILogEntry trace = Log.LogEntry(this, MethodBase.GetCurrentMethod()); // related to [LogMethod]
            try
            {
                // by default the system should shutdown the COI, even if initialization fails.
                // we never want to leave COI up since it would leak outside user memory.

                m_Initialized = true;


                // loads this DLL in memory.

                System.Windows.Forms.TextBox t = new System.Windows.Forms.TextBox();

                // initializes the new asynchronous pool.
                Threading.AsyncPool.Pool.SetCallback();
                Threading.AsyncPool.Pool.RunInline = false;

                m_ThreadPool = new ThreadPool();

                m_UIManager = uimanager;
                m_OfficeManager = officeManager;

                m_PluginManager = new PluginManager();

                // The data source manager is created earlier but initialized only after the UI and
                // Office managers are set.
                m_CommManager.Initialize();

                // Plugins, ribbon and session monitor are set up only when an Office application
                // object is present.
                if (officeManager.Application != null)
                {
                    m_PluginManager.Initialize(officeManager.ApplicationType);

                    // Must do after Plugins
                    RibbonHandler = new RibbonHandlerCOI(m_UIManager, officeManager);

                    m_SessionMonitor = new SessionMonitor();
                }


                // With no application, Plugins is expected to be empty, so no handlers are
                // attached.
                foreach (APlugInApplication app in m_PluginManager.Plugins.Values)
                {
                    app.OverviewChanged += Application_OverviewChanged;
                }

                trace.LogValue("CurrentCulture", CultureInfo.CurrentCulture.EnglishName);
                trace.LogValue("CurrentUICulture", CultureInfo.CurrentUICulture.EnglishName);

                // Starts background removal of day-old CSV session files.
                SessionData.Clean();

            }
            catch (Exception e)
            {
                // Failures are logged and not rethrown, so the add-in continues with whatever
                // services were created.
                trace.LogException(e);
            }
            finally
            {
                trace.Exit();
            }

        }

        public void PluginsLoaded()
        {
            DataSourceStatus.Status.Refresh(false);
        }

        private void Application_OverviewChanged(object sender, EventArgs e)
        {
            // The sender must be a plugin application; its Id selects the overview pane to add.
            string idApplication = (sender as APlugInApplication).Id;
            UIManager.ActionPaneManager.AddOverviewPane(
                m_PluginManager.Plugins[idApplication].OverViewPane);
        }

        private void CurrentDomain_ShutDown(object sender, EventArgs e)
        {
            Terminate();
        }

        /// <summary>
        /// terminates the services.
        /// </summary>
        public void Terminate()
        {
            // Guards against a second run from Log.BeforeShutDown after a direct call.
            if (m_running)
            {
                m_running = false;

                // we only do these guys if we've been initialized.
                if (m_Initialized)
                {
                    try
                    {
                        if (m_PluginManager != null)
                        {
                            m_PluginManager.Unload();
                        }
                    }
                    catch
                    {
                    }
                    finally
                    {
                        // UI and Office are released even when plugin unload throws.
                        if (m_UIManager != null)
                        {
                            m_UIManager.End();
                        }

                        if (m_OfficeManager != null)
                        {
                            m_OfficeManager.Release();
                        }
                    }
                }

                try
                {
                    if (m_CommManager != null)
                    {
                        m_CommManager.ShutDown(0);// shut em down convincingly once and for all.
                    }
                }
                catch
                {
                }

                // Log shutdown raises BeforeShutDown, which calls back here; m_running is already
                // false, so that call does nothing.
                Log.ShutDown();
            }
        }
        #endregion


    }
}
