using System;
using System.Threading;
using System.Globalization;


namespace Prirevia.Office.Framework
{
    /// <summary>
    /// The main facade to the office managers
    /// </summary>
    public class OfficeManager : Prirevia.Office.Framework.Office.IOfficeManager
    {
        /// <summary>
        /// Set in Initialize. Every Send through it runs the callback synchronously and returns
        /// only when the callback has finished.
        /// </summary>
        SynchronizationContext m_UIContext;
        Prirevia.Office.Framework.Office.AOfficeManager m_manager;
        Prirevia.Office.Framework.Office.Managers.OfficeAssemblyLoader m_assemblyLoader;

        public OfficeManager()
        {
            m_UIContext = null;
        }

        /// <summary>
        /// Initializes the office manager new instance of the given application:
        /// - instantiates specialized manager for for the application
        /// </summary>
        /// <remarks>Must be called before using any method of the class</remarks>
        /// <param name="app">The application</param>
        public void Initialize(object app)
        {
            // Call Initialize on the UI thread. With no current context, a plain
            // SynchronizationContext is used, and its Send runs callbacks on whatever thread
            // calls.
            if (SynchronizationContext.Current != null)
            {
                m_UIContext = SynchronizationContext.Current;
            }
            else
            {
                m_UIContext = new SynchronizationContext();
            }

            m_assemblyLoader = new Office.Managers.OfficeAssemblyLoader(app);
            // LoadManager returns null for a host type other than Excel, PowerPoint or Word.
            // Members that use m_manager then throw NullReferenceException.
            m_manager = Office.AOfficeManager.LoadManager(m_assemblyLoader);
        }

        /// <summary>
        /// Gets the Office application object (Excel.Application, PowerPoint::Application, Word::Application)
        /// </summary>
        public object Application
        {
            get { return m_manager.Application; }
        }

        /// <summary>
        /// Gets the office application type (OfficeAppType.Excel, OfficeAppType.PowerPoint, OfficeAppType.Word)
        /// </summary>
        public OfficeAppType ApplicationType
        {
            get { return m_manager.ApplicationType; }
        }

        public OfficeAppVersion ApplicationVersion
        {
            get { return m_manager.ApplicationVersion; }
        }

        /// <summary>
        /// Gets the Office application hwnd
        /// </summary>
        public IntPtr ApplicationHwnd
        {
            get
            {
                IntPtr retVal = IntPtr.Zero;
                // Send blocks until the callback has run, so retVal has been assigned before it is
                // returned.
                SendOrPostCallback callback = new SendOrPostCallback(unused =>
                {
                    retVal = m_manager.ApplicationHwnd;
                });
                m_UIContext.Send(callback, null);
                return retVal;
            }
        }

        /// <summary>
        /// Retrieves the application name
        /// </summary>
        public string ApplicationName
        {
            get
            {
                string retVal = String.Empty;
                SendOrPostCallback callback = new SendOrPostCallback(unused =>
                {
                    retVal = m_manager.ApplicationName;
                });
                m_UIContext.Send(callback, null);
                return retVal;
            }
        }

        /// <summary>
        /// Gets the Office Locale
        /// </summary>
        /// <returns>The current culture</returns>
        /// <remarks>If the method fails to retrieve the office locale, it will turns back to US</remarks>
        public CultureInfo OfficeLocale
        {
            get
            {
                CultureInfo retVal = null;
                try
                {
                    retVal = m_manager.OfficeLocale;
                }
                catch
                {
                    // Any exception from the manager falls back to LCID 1033, which is en-US.
                    retVal = new System.Globalization.CultureInfo(1033);
                }

                return retVal;
            }
        }

        public IFormatProvider FormatProvider
        {
            get
            {
                // This is always the invariant number format, whatever OfficeLocale reports.
                return NumberFormatInfo.InvariantInfo;
            }
        }

        /// <summary>
        /// Determines if the host application is in edit mode
        /// </summary>
        /// <returns>Always return false for PowerPoint</returns>
        public bool IsApplicationInEditMode()
        {
            bool retVal = false;
            SendOrPostCallback callback = new SendOrPostCallback(unused =>
            {
                retVal = m_manager.IsApplicationInEditMode();
            });
            m_UIContext.Send(callback, null);
            return retVal;
        }

        /// <summary>
        /// Determines if the host application is visible
        /// </summary>
        /// <returns>always return true for PowerPoint</returns>
        public bool IsApplicationVisible()
        {
            bool retVal = false;
            SendOrPostCallback callback = new SendOrPostCallback(unused =>
            {
                retVal = m_manager.IsApplicationVisible();
            });
            m_UIContext.Send(callback, null);
            return retVal;

        }

        /// <summary>
        /// Determines if the host application is being embedded
        /// </summary>
        /// <returns>always returns false for PowerPoint</returns>
        public bool IsApplicationEmbedded()
        {
            // Unlike its neighbours, this runs on the calling thread, not through m_UIContext.
            return m_manager.IsApplicationEmbedded();
        }

        /// <summary>
        /// Gets the title caption of the active window
        /// </summary>
        public string ActiveWindowCaption
        {
            get
            {
                string retVal = String.Empty;
                SendOrPostCallback callback = new SendOrPostCallback(unused =>
                {
                    retVal = m_manager.ActiveWindowCaption;
                });
                m_UIContext.Send(callback, null);
                return retVal;
            }
        }
        /// <summary>
        /// Determines if the active document is null
        /// </summary>
        /// <returns>true if the active window is NULL or there is no active worksheet or slide. false if there is one. Always return false for Powerpoint</returns>
        public bool IsActiveDocumentNull()
        {
            bool retVal = false;
            SendOrPostCallback callback = new SendOrPostCallback(unused =>
            {
                retVal = m_manager.IsActiveDocumentNull();
            });
            m_UIContext.Send(callback, null);
            return retVal;

        }

        /// <summary>
        /// Gets the name of the active document.
        /// </summary>
        public string ActiveDocumentName
        {
            get
            {
                string retVal = String.Empty;
                SendOrPostCallback callback = new SendOrPostCallback(unused =>
                {
                    retVal = m_manager.ActiveDocumentName;
                });
                m_UIContext.Send(callback, null);
                return retVal;
            }
        }

        public bool IsAppVersionGreaterEqual(OfficeAppVersion testVersion)
        {
            return m_manager.IsAppVersionGreaterEqual(testVersion);
        }

        public bool SaveDocument(string sTempFile)
        {
            // Nothing is saved and false is returned when there is no active document. That check
            // itself runs on the UI thread.
            if (IsActiveDocumentNull()) { return false; }
            return m_manager.SaveDocument(sTempFile);
        }

        public void OpenDocument(string sFileName)
        {
            m_manager.OpenDocument(sFileName);
        }

        /// <summary>
        /// Gets the IOfficeSubclasser object. This property is deprecated so will always throw
        /// </summary>
        [Obsolete("Do Not Use")]
        public Office.IOfficeSubclasser Subclasser
        {
            get { throw new NotSupportedException(); }
        }

        public object WrapOfficeObject(string sClassName, object oObject)
        {
            return m_assemblyLoader.WrapOfficeObject(sClassName, oObject);
        }

        public object WrapObject(string sClassName, object oObject)
        {
            return m_assemblyLoader.WrapObject(sClassName, oObject);
        }

        public Office.IViewLimit GetLimits()
        {
            return m_manager.GetLimits();
        }

        public void CheckEditMode()
        {
            m_manager.CheckEditMode();
        }

        public DataSource.eDocumentClass GetCurrentDocType(String sExtension)
        {
            return m_manager.GetCurrentDocType(sExtension);
        }
        public string GetCurrentDocExtension(DataSource.eDocumentClass type)
        {
            return m_manager.GetCurrentDocExtension(type);
        }

        /// <summary>
        /// Release does nothing. No resources are freed here.
        /// </summary>
        public void Release()
        { }

        public double[] GetAppLocation()
        {
            return m_manager.GetAppLocation();
        }

        public OfficeAppType GetApplicationType(string docType)
        {
            // This is a static lookup, so it works even before Initialize has been called.
            return Office.AOfficeManager.GetApplicationType(docType);
        }

        public bool IsMultiWindowUI
        {
            get
            {
                return m_manager.IsMultiWindowUI;
            }
        }
    }
}
