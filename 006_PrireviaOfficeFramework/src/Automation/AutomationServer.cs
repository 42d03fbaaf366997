/*
 * Exposes the framework to COM automation clients under a registered ProgId. It forwards logon,
 * refresh, publish and pane-visibility requests to the DataSourceManager given at construction and
 * to the Service.Instance managers. Most public calls wrap their work between
 * StartAutomationListener and StopAutomationListener. These attach a tab-delimited trace listener
 * over m_TraceString and switch AsyncPool to inline execution, so trace output from the call
 * lands, in order, in the text TraceLog returns. Failures are mostly caught, traced and shown
 * through UIManager; ClearAllData, UnlinkAllData and HttpLogonCredentials let exceptions reach the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Communications;
using Prirevia.Office.Framework.DataSource;
using Prirevia.Office.Framework.Office;
using Prirevia.Office.Framework.Plugins;
using Prirevia.Office.Framework.API;

using o = Prirevia.Office.Framework.Office;
using Prirevia.Office.Framework.Threading;

#pragma warning disable 0419
namespace Prirevia.Office.Framework.Automation
{
    [Guid("9B16EB5C-5E48-4ad8-B5BC-B108CBB02824"), ProgIdAttribute("PrireviaOffice.AutomationServer"), ClassInterface(ClassInterfaceType.AutoDual), ComVisible(true)]
    public class AutomationServer
    {
        #region field
        /// <summary>
        /// StopAutomationListener removes by this name, and TraceListenerCollection.Remove(string)
        /// takes the first listener with a matching name.
        /// </summary>
        static string AUTOMATION_LISTENER_NAME = "AutomationListener";

        /// <summary>
        /// A new writer over the same m_TraceString is created at every start; closing it at stop
        /// leaves the builder's text intact.
        /// </summary>
        private StringWriter m_TraceWriter;
        /// <summary>
        /// Non-null only between a start and a stop.
        /// </summary>
        private DelimitedListTraceListener m_AutomationListener;
        /// <summary>
        /// Source of the data sources that logon, publish and ExecuteFunction look up by server
        /// URL.
        /// </summary>
        private DataSourceManager m_CommManager;
        /// <summary>
        /// Nothing in this class clears the builder, so TraceLog returns the trace text of every
        /// bracketed call since construction.
        /// </summary>
        StringBuilder m_TraceString = new StringBuilder();

        /// <summary>
        /// Set true by StartAutomationListener and false by StopAutomationListener; the public
        /// setter can also change it outside that bracket.
        /// </summary>
        private bool m_InAutomationCall = false;
        private bool m_SuppressMessages;

        public bool InAutomationCall
        {
            get { return m_InAutomationCall; }
            set { m_InAutomationCall = value; }
        }

        /// <summary>
        /// Read-only view of the flag that SuppressMessages sets.
        /// </summary>
        public bool InternalSuppressMessages
        {
            get { return m_SuppressMessages; }
        }


        /// <summary>
        /// Trace.Listeners is static, so removing the listener named "Default" here affects trace
        /// output for the whole process, not just this instance.
        /// </summary>
        internal AutomationServer(DataSourceManager commMgr)
        {
            m_CommManager = commMgr;

            // remove default listener
            if (System.Diagnostics.Trace.Listeners.Count > 0)
            {
                System.Diagnostics.Trace.Listeners.Remove("Default");
            }
        }

        #endregion

        #region automationCall
        /// <summary>
        /// The new setting is logged while the listener is still attached.
        /// </summary>
        public void SuppressMessages(bool Suppress)
        {
            StartAutomationListener();

            m_SuppressMessages = Suppress;
            Log.LogInformation("Message Suppression set to " + m_SuppressMessages.ToString());

            StopAutomationListener();
        }

        public string TraceLog
        {
            get
            {
                return m_TraceString.ToString();
            }
        }

        /// <summary>
        /// Looks up the data source for ServerURL and sets HTTP credentials on it. An unknown URL
        /// throws, and since there is no catch, the exception reaches the COM caller after the
        /// finally block detaches the listener.
        /// </summary>
        public void HttpLogonCredentials(string ServerURL, string UserName, string Password)
        {
            StartAutomationListener();

            try
            {
                IDataSource ds = m_CommManager.GetDatasource(null, ServerURL);
                if (ds != null)
                {
                    ds.SetHttpAuthenticationCredentials(UserName, Password);
                }
                else
                {
                    throw new Exception("datasource not found by server url");
                }
            }
            finally
            {
                StopAutomationListener();
            }
        }

        /// connect to a new datasource
        public bool Logon(string ServerURL, string Username, string Password, string Namespace)
        {
            return Logon(ServerURL, Username, Password, Namespace, null);
        }

        /// connect to a new datasource with a specific security provider
        public bool Logon(string ServerURL, string Username, string Password, string Namespace, string SecurityProvider)
        {
            StartAutomationListener();

            try
            {
                IDataSource ds = m_CommManager.GetDatasource(null, ServerURL);
                if (ds != null)
                {
                    DataSourcePropertiesCollection props = new DataSourcePropertiesCollection();
                    props.Add("namespace", Namespace);
                    props.Add("username", Username);
                    props.Add("password", Password);
                    if (!string.IsNullOrWhiteSpace(SecurityProvider))
                    {
                        props.Add("securityProvider", SecurityProvider);
                    }
                    
                    if (ds.Logon(LogonType.WithCredentials, props))
                    {
                        // Returning here still runs the finally block, so the listener is detached
                        // on success too.
                        return true; 
                    }
                }
                else
                {
                    throw new Exception("datasource not found by server url");
                }                
            }
            catch (Exception e)
            {
                Trace("Log On FAILED. " + e.Message);
                // A NullReferenceException is shown as the ERR_TESTWEBEXC resource message; every
                // other exception shows its own Message.
                string message = (e is NullReferenceException) ? Resource.getMessage("ERR_TESTWEBEXC") : e.Message;
                Service.Instance.UIManager.DoMessage(message, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                StopAutomationListener();
            }
            return false;
        }

        /// <summary>
        /// Parses PropertiesCollection and uses its "url" entry to find the data source. The whole
        /// parsed set, url included, is then passed to Logon. Any exception from parsing, lookup or
        /// logon is traced and shown through DoErrorMessage, and the call returns false.
        /// </summary>
        public bool LogonWithPropertiesCollection(string PropertiesCollection)
        {
            StartAutomationListener();

            try
            {
                DataSourcePropertiesCollection props = new DataSourcePropertiesCollection(PropertiesCollection);
                String ServerURL = props["url"];

                IDataSource ds = m_CommManager.GetDatasource(null, ServerURL);

                return ds.Logon(LogonType.WithCredentials, props);
            }
            catch (Exception e)
            {
                Trace("Log On FAILED. " + e.Message);
                Service.Instance.UIManager.DoErrorMessage(e);
                return false; 
            }
            finally
            {
                StopAutomationListener();
            }
        }

        /// <summary>
        /// Calls LogOff on the manager rather than on a single data source. A failure is traced and
        /// shown, never thrown.
        /// </summary>
        public void Logoff()
        {
            StartAutomationListener();

            try
            {
                m_CommManager.LogOff();
                Trace("Log Off successful.");
            }
            catch (Exception e)
            {
                Trace("Log Off FAILED. " + e.Message);
                Service.Instance.UIManager.DoErrorMessage(e);
            }
            finally
            {
                StopAutomationListener();
            }
        }

        /// <summary>
        /// Returns the automation object of the named plugin for the requested version.
        /// </summary>
        public object Application(string plugin, string version)
        {
            StartAutomationListener();

            try
            {
                return Service.Instance.PluginManager.Plugins[plugin].GetAutomationObject(version);
            }
            catch (Exception e)
            {
                Service.Instance.UIManager.DoErrorMessage(e);
            }
            finally
            {
                StopAutomationListener();
            }
            return null;
        }

        /*
        **  BEGIN command automation interface
        */
        public void RefreshAllData()
        {
            StartAutomationListener();

            try
            {
                Service.Instance.UIManager.RefreshAllData();
            }
            catch (Exception e)
            {
                Trace("RefreshAllData FAILED. " + e.Message);
                Service.Instance.UIManager.DoErrorMessage(e);
            }
            finally
            {
                StopAutomationListener();
            }
        }

        /// <summary>
        /// Differs from RefreshAllData only in passing true to UIManager.RefreshAllData.
        /// </summary>
        public void RefreshAllDataAndFormat()
        {
            StartAutomationListener();

            try
            {
                Service.Instance.UIManager.RefreshAllData(true);
            }
            catch (Exception e)
            {
                Trace("RefreshAllDataAndFormat FAILED. " + e.Message);
                Service.Instance.UIManager.DoErrorMessage(e);
            }
            finally
            {
                StopAutomationListener();
            }
        }

        /// <summary>
        /// ClearAllData and UnlinkAllData have no catch, so their exceptions propagate to the
        /// caller once the listener is removed.
        /// </summary>
        public void ClearAllData()
        {
            StartAutomationListener();

            try
            {
                Service.Instance.UIManager.ClearAllData();
            }
            finally
            {
                StopAutomationListener();
            }
        }

        public void UnlinkAllData()
        {
            StartAutomationListener();

            try
            {
                Service.Instance.UIManager.UnlinkAllData();
            }
            finally
            {
                StopAutomationListener();
            }
        }

        public void ClearCache()
        {
            StartAutomationListener();

            try
            {
                Service.Instance.UIManager.ClearCache();
            }
            catch (Exception e)
            {
                Trace("ClearCache FAILED. " + e.Message);
                Service.Instance.UIManager.DoErrorMessage(e);
            }
            finally
            {
                StopAutomationListener();
            }
        }

        /// <summary>
        /// Splits args on commas with no trimming or quoting: "a, b" gives "a" and " b", and null
        /// or empty gives an empty array. The string[] is passed directly as the params object[]
        /// array, so each piece becomes one argument. The host is lowercased only for the lookup,
        /// and ExecuteFunction receives the original string.
        /// </summary>
        public void ExecuteFunction(string host, string server, string name, string args)
        {
            StartAutomationListener();

            try
            {
                string[] executeArgs = String.IsNullOrEmpty(args) ? new string[0] : args.Split(new char[] { ',' });

                IDataSource datasource = m_CommManager.GetDatasource(null, host.ToLowerInvariant());
                datasource.ExecuteFunction(host, server, name, executeArgs);
            }
            catch (Exception e)
            {
                Trace("ExecuteFunction FAILED. " + e.Message);
                Service.Instance.UIManager.DoErrorMessage(e);
            }
            finally
            {
                StopAutomationListener();
            }
        }

        public void Publish(string ServerURL, string documentPath, string serverPath, string name, string description, string screenTip)
        {
            StartAutomationListener();

            try
            {
                // GetTempFileName creates a zero-byte temporary file and returns its path; the
                // copy below overwrites it.
                string tempFolderPath = System.IO.Path.GetTempFileName();

                // Check to see if the document actually exists
                //
                if (!System.IO.File.Exists(documentPath))
                {
                    Trace("Publishing document:" + documentPath);
                    Trace("Document specified does not exist.");
                    // The finally block still detaches the listener on this early return.
                    return;
                }
    
                // make sure the file isn't locked
                System.IO.File.Copy(documentPath, tempFolderPath, true);
                // Reading the copy rather than documentPath means the bytes come from the snapshot
                // that File.Copy took.
                byte[] reportData = System.IO.File.ReadAllBytes(tempFolderPath);
                // Path.GetExtension keeps the leading dot, so the class is chosen from a value
                // like ".xlsx".
                eDocumentClass type = Service.Instance.OfficeManager.GetCurrentDocType(System.IO.Path.GetExtension(documentPath));
                // A null ServerURL throws here and is handled by the catch below.
                IDataSource datasource = m_CommManager.GetDatasource(null, ServerURL.ToLowerInvariant()); 
                IContentStore contentMgr = datasource.GetInterface<IContentStore>();

                contentMgr.Publish(serverPath, name, description, screenTip, type, reportData);
            }
            catch (Exception e)
            {
                Trace("Publish FAILED. " + e.Message);
                Service.Instance.UIManager.DoErrorMessage(e);
            }
            finally
            {
                StopAutomationListener();
            }
        }

        /// <summary>
        /// Both URLs must be non-empty; otherwise only a trace line is written and no plugin is
        /// touched. Every plugin receives the same pair of URLs. An exception stops the loop, so
        /// plugins after the failing one are not updated.
        /// </summary>
        public void UpdateServerUrl(string oldServerUrl, string newServerUrl)
        {
            StartAutomationListener();

            try
            {
                if (string.IsNullOrEmpty(oldServerUrl) || string.IsNullOrEmpty(newServerUrl))
                {
                    Trace("Empty URL strings not allowed.");
                }
                else
                {
                    foreach (APlugInApplication plugin in Service.Instance.PluginManager.Plugins.Values)
                    {
                        plugin.UpdateServerUrl(oldServerUrl, newServerUrl);
                    }
                }
            }
            catch (Exception e)
            {
                Trace("Update server URL FAILED. " + e.Message);
                Service.Instance.UIManager.DoErrorMessage(e);
            }
            finally
            {
                StopAutomationListener();
            }
        }
        #endregion automationCall
        #region listener

        private void StartAutomationListener()
        {
            // Run pooled threads inline to ensure that 
            // we capture all traces in sequence on the same thread
            AsyncPool.Pool.RunInline = true;


            // Each start wraps the same m_TraceString in a fresh StringWriter, so text from
            // successive calls is appended rather than replaced.
            m_TraceWriter = new StringWriter(m_TraceString);
            m_AutomationListener = new DelimitedListTraceListener(m_TraceWriter, AUTOMATION_LISTENER_NAME);
            m_AutomationListener.Delimiter = "\t";
            // The |= adds DateTime to whatever trace options are already set instead of replacing
            // them.
            m_AutomationListener.TraceOutputOptions |= TraceOptions.DateTime;
            // Listeners is process-wide, so while this listener is attached it receives trace
            // output from every thread, not only from this call.
            System.Diagnostics.Trace.Listeners.Add(m_AutomationListener);
            m_InAutomationCall = true;
        }

        /// <summary>
        /// Must follow StartAutomationListener, because it dereferences m_AutomationListener, which
        /// is null before the first start and after each stop.
        /// </summary>
        private void StopAutomationListener()
        {
            // put them back to be async
            AsyncPool.Pool.RunInline = false;



            // Flushing before removal and Close moves buffered text into m_TraceString while the
            // writer is still open.
            m_AutomationListener.Flush();
            System.Diagnostics.Trace.Listeners.Remove(AUTOMATION_LISTENER_NAME);
            m_AutomationListener.Close();
            m_AutomationListener = null;
            m_InAutomationCall = false;
        }
        #endregion listener

        #region api_helper

        /// <summary>
        /// Static, so it can be called without an instance; it forwards to Log.LogInformation.
        /// </summary>
        public static void Trace(string message)
        {
            Log.LogInformation(message);
        }


        /// <summary>
        /// Logs the text as an exception with a "VBA API ERROR: " prefix without throwing; "bad
        /// range" is logged as "VBA API ERROR: bad range".
        /// </summary>
        public void TraceError(string error)
        {
            Log.LogException(new Exception(string.Format("VBA API ERROR: {0}", error)));
        }

        /// <summary>
        /// Runs the callback synchronously on the calling thread and returns true; any exception
        /// from the callback propagates.
        /// </summary>
        static bool Invoke(System.Threading.WaitCallback method, object state)
        {
            method.Invoke(state);
            return true;
        }

        /// <summary>
        /// Reads true only when the overview both exists and is visible; the &amp;&amp; skips the
        /// visibility read when no overview exists. The setter writes the same value to
        /// ActionPaneManager and to UIManager.OverviewPaneVisible. Neither accessor attaches the
        /// automation listener.
        /// </summary>
        public bool OverviewVisible
        {
            get
            {

                return Service.Instance.UIManager.ActionPaneManager.OverviewExists &&
                    Service.Instance.UIManager.ActionPaneManager.OverviewVisible;
            }
            set
            {
                Service.Instance.UIManager.ActionPaneManager.OverviewVisible = value;
                Service.Instance.UIManager.OverviewPaneVisible = value;
            }
        }

        /// <summary>
        /// Pass-through to UIManager.ActionPaneVisible, with no listener bracket.
        /// </summary>
        public bool ApplicationPaneVisible
        {
            get
            {
                return Service.Instance.UIManager.ActionPaneVisible;
            }
            set
            {
                Service.Instance.UIManager.ActionPaneVisible = value;
            }
        }

        #endregion
    }
}
#pragma warning restore 0419
