/*
 * Holds the application object and the services built from it in static fields, so any code can
 * reach them through read-only static properties. Initialize must run before the properties return
 * anything but null. It builds the UI manager first, then the renderer and office manager through
 * their factories, then the context menu manager and the action manager, and calls
 * UIManager.Initialize last. Unload drops every service reference but keeps the application
 * object.
 */
using System;
using Prirevia.DALBENOR.CommonUI;
using Prirevia.DALBENOR.Office2K3;
using Prirevia.DALBENOR.Engine.ActionHandler;

namespace Prirevia.DALBENOR.Engine
{

    public class Service
    {

        static Service()
        {
        }

        /// <summary>
        /// The private constructor means no instance is ever created; all access is static.
        /// </summary>
        private Service()
        {
        }

        public static void Initialize(Object application)
        {
            m_app = application;
            m_UIManager = new UIManager(m_app);

            m_Renderer = ReportRendererFactory.CreateReportRenderer(m_app);
            m_OfficeMgr = OfficeManagerFactory.CreateOfficeManager(m_app);
            m_ContextMenuMgr = new ContextMenuManager(m_app);
            m_ActionManager = new ActionManager();


            // Runs after every field is assigned, so any code it reaches through Service's
            // properties finds them set.
            UIManager.Initialize();
        }

        public static void Unload()
        {
            m_UIManager = null;
            m_Renderer = null;
            m_OfficeMgr = null;
            m_ContextMenuMgr = null;
            m_ActionManager = null;
        }

        public static object Application
        {
            get
            {
                return m_app;
            }
        }

        public static UIManager UIManager
        {
            get
            {
                return m_UIManager;
            }
        }

        public static IReportRenderer ReportRenderer
        {
            get
            {
                return m_Renderer;
            }
        }

        public static IOfficeManager OfficeManager
        {
            get
            {
                return m_OfficeMgr;
            }
        }

        public static ContextMenuManager ContextMenuManager
        {
            get
            {
                return m_ContextMenuMgr;
            }
        }

        public static ActionManager ActionManager
        {
            get
            {
                return m_ActionManager;
            }
        }
        protected static object m_app;
        protected static UIManager m_UIManager;
        protected static IReportRenderer m_Renderer;
        protected static IOfficeManager m_OfficeMgr;
        protected static ContextMenuManager m_ContextMenuMgr;
        protected static ActionManager m_ActionManager;
    }
}
