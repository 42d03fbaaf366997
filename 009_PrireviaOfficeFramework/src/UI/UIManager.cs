using System;
using System.Windows.Forms;
using Prirevia.Office.Framework.UI.ActionPane;
using Prirevia.Office.Framework.UI.WinAPI;
using Prirevia.Office.Framework.DataSource;
using System.Runtime.InteropServices;
using Prirevia.Office.Framework.UI.Forms;
using Prirevia.Office.Framework.UI.Forms.OptionalPanels;
using System.Reflection;
using Prirevia.Office.Framework.Forms.Publish;
using Prirevia.Office.Framework.Plugins;
using Prirevia.Office.Framework.DatasourceManager;
using Prirevia.Office.Framework.UI.Forms.Internal;
using Prirevia.Office.Framework.UI.UserControls;
using System.Text.RegularExpressions;
using System.Drawing;

namespace Prirevia.Office.Framework.UI
{
    /// <summary>
    /// NOTE:  This object is designed to be the only object in this class with a public interface, 
    /// the UIManager is stored as such:  It can be set to any data structure at runtime by instantiating 
    /// another UIManager (specializing) of this object and set to Service.Instance.UIManager. 
    /// Only data or functional programs that need to interface 
    /// with the UI for specific satuations can be placed here.
    /// Components of this object are meant to be specialized and not have a Public interface.
    /// </summary>

    public class UIManager : IUIManager
    {
        #region Private Definitions

        private bool m_Started = false;
        private MainForm m_MainForm;
        private static Regex reIsHtml = new Regex(@"(?<html>\<html\>)", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        #endregion

        #region public properties

        /// <summary>
        /// Retrieves the Publisher Object
        /// </summary>
        public IPublisher Publisher { get; private set; }

        /// <summary>
        /// Retrieves the Data Sources Configurator
        /// </summary>
        public IDataSourceConfiguration DataSources { get; private set; }

        /// <summary>
        /// Stores the Action Pane Manager Object
        /// </summary>
        public IActionPaneManager ActionPaneManager { get; set; }

        /// <summary>
        /// Stores and retrieves the visibility state for the Action Pane Manager
        /// </summary>
        public bool ActionPaneVisible
        {
            // A missing or failing action pane manager reads as hidden rather than throwing, so
            // callers can query visibility before Start has run.
            get
            {
                bool v = false;
                try
                {
                    v = ActionPaneManager.Visible;
                }
                catch { }
                return v;
            }
            // The value is written only when it differs, which avoids redundant show or hide work
            // on the pane; any failure, including a null manager, is swallowed.
            set
            {
                try
                {
                    if (ActionPaneManager.Visible != value)
                    {
                        ActionPaneManager.Visible = value;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Stores the Overview Pane Visibility state
        /// </summary>
        public bool OverviewPaneVisible { get; set; }

        /// <summary>
        /// Retrieves the general inteface for the Office Connection properties panels
        /// </summary>
        public System.Windows.Forms.UserControl MainForm
        {
            get
            {
                return m_MainForm;
            }
        }

        PluginWelcome m_Welcome = new PluginWelcome();

        /// <summary>
        /// Retrieves the in/out value if the messages are suppressed.
        /// </summary>
        public bool MessagesSuppressed
        {
            // Messages count as suppressed when the office application is hidden, or when an
            // automation call has asked for suppression; a hidden application always reports true
            // here.
            get
            {
                if (!Service.Instance.OfficeManager.IsApplicationVisible())
                {
                    return true;
                }
                return Service.Instance.AutomationServer.InAutomationCall && Service.Instance.AutomationServer.InternalSuppressMessages;
            }
        }
        #endregion

        #region  constructor

        /// <summary>
        /// Creates the default UIManager class
        /// In order for any other class to operate properly this UIManager has to be instantiated 
        /// and then assigned to the Service.Instance.UIManager variable.  
        /// </summary>
        public UIManager()
            : base()
        {
            // The overview pane starts visible, and the publisher and data source configuration
            // exist from construction, before Initialize or Start are called.
            OverviewPaneVisible = true;
            Publisher = new Publisher();
            DataSources = new DataSourceConfiguration();
        }

        #endregion

        #region IUIManager Members

        /// <summary>
        /// Initialization can only take place the first time the application is opened, 
        /// this allows for instantiating objects that only required once per office session.
        /// </summary>
        public void Initialize()
        {
            // Calling this again replaces the main form, so Start calls it only when no form
            // exists yet.
            m_MainForm = new MainForm();
        }

        /// <summary>
        /// starts up the initial display and state of the controls 
        /// </summary>
        public void Start()
        {
            // Start runs once; the main form must be added to the action pane manager before the
            // manager is started, and ActionPaneManager must already be assigned or this throws.
            if (!m_Started)
            {

                if (m_MainForm == null)
                {
                    this.Initialize();
                }

                ActionPaneManager.AddActionPane(MainForm);
                ActionPaneManager.Start();
                m_Started = true;
            }
        }

        /// <summary>
        /// Check to see if the UI object has been started.
        /// </summary>
        public bool Started
        {
            get
            {
                return m_Started;
            }
        }

        /// <summary>
        /// closes down objects in the UI operations
        /// </summary>
        public void End()
        {
            if (ActionPaneManager != null)
                ActionPaneManager.End();
        }

        /// <summary>
        /// Execute activation methods
        /// </summary>
        public void Activate()
        { }

        /// <summary>
        /// Execute closing methods
        /// </summary>
        public void Deactivate()
        { }



        #endregion

        #region Public Methods

        /// <summary>
        /// Displays the extended error prompt and callstack and additional information that 
        /// maybe relevant to the operator or engineer during a business intellegence process failure.
        /// </summary>
        /// <param name="Error"></param>
        public void DoExtendedErrorMessage(string Error, string ExtendedError)
        {
            // The dialog is disposed after it closes, and it is parented to the office application
            // window so it stays on top of it.
            using (var errorDialog = new MessageBoxEx())
            {
                errorDialog.ErrorMessage = Error;
                errorDialog.ExtendedMessage = ExtendedError;
                errorDialog.Text = Resource.getMessage("MSG_BOO_CAPTION_TITLE");
                IntPtr ownerHandle = Service.Instance.OfficeManager.ApplicationHwnd;
                var owner = new Win32Window(ownerHandle.ToInt32());
               
                errorDialog.ShowDialog(owner);
            }
        }

        /// <summary>
        /// Displays the error prompt and callstack and additional information that 
        /// maybe relevant to the operator or engineer during a business intellegence process failure.
        /// </summary>
        /// <param name="ex"></param>
        public void DoErrorMessage(Exception ex)
        {
            // Every exception is logged before any early return, so suppressed or authentication
            // errors still reach the log.
            Log.LogException(ex);

            // Authentication exceptions produce no dialog at all.
            if (ex is AuthenticationException)
            {
                return;
            }
            // These exceptions show only their message in a plain box, and they are shown even
            // when messages are suppressed, subject to DoMessage's own suppression check.
            if (ex is COException)
            {
                DoMessage(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (this.MessagesSuppressed)
            {
                return;
            }
            using (Form errorDialog = CreateMessageBox(ex))
            {
                var officeManager = Service.Instance.OfficeManager;
                var ownerHandle = officeManager.ApplicationHwnd;
                var owner = new Win32Window(ownerHandle);
                try
                {
                    // Only one dialog may be open at a time; if another is already showing, this
                    // error is queued and DoErrorMessage runs again for it later.
                    SingleDialog.Instance.ShowDialog(errorDialog, owner);
                }
                catch (DialogOpenException)
                {
                    SingleDialog.Instance.Queue<Exception>(DoErrorMessage, ex);
                }
            }
        }

        /// <summary>
        /// Creates the popup message, if there was an HTML block enclosed in <html></html> tags
        /// then the Message Box HTML dialog is placed into the pop up.  The Regex works even when
        /// the <html> tags are wrapped in whitespace.
        /// </summary>
        /// <param name="ex"></param>
        /// <returns></returns>
        private Form CreateMessageBox(Exception ex)
        {
            Form errorDialog;
            string message = ex.Message;

            // A message containing an <html> tag in any letter case is shown as HTML; otherwise
            // the full exception text, including the call stack, becomes the extended message.
            if (reIsHtml.IsMatch(message))
            {
                errorDialog = new MessageBoxHtml()
                {
                    HTML = message
                };
            }
            else
            {
                errorDialog = new MessageBoxEx()
                {
                    ErrorMessage = message,
                    ExtendedMessage = ex.ToString()
                };
            }
            errorDialog.Text = Resource.getMessage("MSG_BOO_CAPTION_TITLE");
            return errorDialog;
        }

        /// <summary>
        /// Displays a message box and identifies the ownership of the current instance of Excel that displayed the message
        /// </summary>
        /// <param name="Message"></param>
        /// <param name="MBButtons"></param>
        /// <param name="MBIcon"></param>
        /// <returns></returns>

        public DialogResult DoMessage(string Message, MessageBoxButtons MBButtons, MessageBoxIcon MBIcon)
        {
            return DoMessage(Message, MBButtons, MBIcon, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Displays the message, with a specific default button
        /// </summary>
        /// <param name="Message"></param>
        /// <param name="MBButtons"></param>
        /// <param name="MBIcon"></param>
        /// <param name="defaultButton"></param>
        /// <returns></returns>
        public DialogResult DoMessage(string Message, MessageBoxButtons MBButtons, MessageBoxIcon MBIcon, MessageBoxDefaultButton defaultButton)
        {
            return DoMessage(Message, MBButtons, MBIcon, Resource.getMessage("MSG_BOO_CAPTION_TITLE"), defaultButton);
        }

        /// <summary>
        /// Displays a message box with a custom title.
        /// </summary>
        /// <param name="Message"></param>
        /// <param name="MBButtons"></param>
        /// <param name="MBIcon"></param>
        /// <param name="Title"></param>
        /// <returns></returns>
        public DialogResult DoMessage(string Message, MessageBoxButtons MBButtons, MessageBoxIcon MBIcon, string Title)
        {
            return DoMessage(Message, MBButtons, MBIcon, Title, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// displays the messagebox with the default button and custom message title.
        /// </summary>
        /// <param name="Message"></param>
        /// <param name="MBButtons"></param>
        /// <param name="MBIcon"></param>
        /// <param name="Title"></param>
        /// <param name="defaultButton"></param>
        /// <returns></returns>
        public DialogResult DoMessage(string Message, MessageBoxButtons MBButtons, MessageBoxIcon MBIcon, string Title, MessageBoxDefaultButton defaultButton)
        {
            // The call is logged with all its arguments, and the result is returned through the
            // log entry so it is recorded too.
            using (var entry = Log.LogEntry(this, MethodBase.GetCurrentMethod(), Message, MBButtons, MBIcon, Title, defaultButton))
            {
                var result = System.Windows.Forms.DialogResult.None;
                // An empty message or suppressed messages return DialogResult.None without showing
                // anything, so callers testing for Yes treat that as a refusal; a null message
                // throws here.
                if (Message.Length > 0 && !this.MessagesSuppressed)
                {
                    string title = Title;
                    result = MessageBox.Show(new Win32Window(Service.Instance.OfficeManager.ApplicationHwnd.ToInt32()), Message, title, MBButtons, MBIcon, defaultButton);
                }
                return entry.Return(result);
            }
        }

        /// <summary>
        /// Displays a message box.
        /// </summary>
        /// <param name="ownerHWND">The parent window of the message to be displayed.</param>
        /// <param name="Message"></param>
        /// <param name="MBButtons"></param>
        /// <param name="MBIcon"></param>
        /// <returns></returns>
        public DialogResult DoMessage(IWin32Window ownerHWND, string Message, MessageBoxButtons MBButtons, MessageBoxIcon MBIcon)
        {
            using (var entry = Log.LogEntry(this, MethodBase.GetCurrentMethod(), ownerHWND, Message, MBButtons, MBIcon))
            {
                // This overload shows the box even when messages are suppressed.
                var result = System.Windows.Forms.MessageBox.Show(ownerHWND, Message, Resource.getMessage("MSG_BOO_CAPTION_TITLE"), MBButtons, MBIcon);
                return entry.Return(result);
            }
        }

        /// <summary>
        /// Requests the action plugin applications to refresh data
        /// </summary>
        public void RefreshAllData()
        {
            this.RefreshAllData(false);
        }

        /// <summary>
        /// Requests the action plugin applications to refresh data
        /// </summary>
        public void RefreshAllData(bool format)
        {
            ILogEntry entry = Log.LogEntry(this, MethodBase.GetCurrentMethod());
            try
            {
                // Runs before any prompt, so an office application in edit mode stops the refresh
                // before the user is asked.
                this.CheckEditMode();

                // ask user in non-automation mode
                if (!Service.Instance.AutomationServer.InAutomationCall)
                {
                    Refresh refresh = new Refresh(true,
                        Resource.getMessage("MSG_RDF_MSG"));
                    using (var form = new OptionalForm(refresh, false))
                    {
                        IntPtr ownerHandle = Service.Instance.OfficeManager.ApplicationHwnd;
                        var owner = new Win32Window(ownerHandle.ToInt32());
                        if (form.ShowDialog(owner) != System.Windows.Forms.DialogResult.Yes)
                        {
                            // do not refresh
                            return;
                        }
                        // In interactive use, the format choice from the dialog replaces the
                        // format argument.
                        format = refresh.RefreshFormat;
                    }
                }
                // Plug-ins are refreshed in dictionary order; an exception from one plug-in stops
                // the rest.
                foreach (APlugInApplication pi in Service.Instance.PluginManager.Plugins.Values)
                {
                    entry.LogValue("Refreshing all data values in Plug-in:", pi.Id);
                    pi.RefreshAllData(format);
                }
                return;
            }
            catch (Exception e)
            {
                // Automation callers receive the exception instead of a dialog. Rethrowing with
                // "throw e" resets the stack trace to this point.
                if (Service.Instance.AutomationServer.InAutomationCall)
                {
                    throw e;
                }
                else
                {
                    this.DoErrorMessage(e);
                }
            }
            finally
            {
                // The log entry is exited on every path, including the early return when the user
                // declines.
                entry.Exit();
            }
        }

        /// <summary>
        /// Requests the action plugin applications to clear all data
        /// </summary>
        public void ClearAllData()
        {
            ILogEntry entry = Log.LogEntry(this, MethodBase.GetCurrentMethod());
            try
            {
                this.CheckEditMode();

                // The confirmation is skipped under automation; if messages are suppressed,
                // DoMessage returns None, so nothing is cleared.
                if (!Service.Instance.AutomationServer.InAutomationCall && DialogResult.Yes !=
                    this.DoMessage(Resource.getMessage("MSG_TOO_CLEAR_CONFIRM"),
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Exclamation))
                {
                    return;
                }

                foreach (APlugInApplication pi in Service.Instance.PluginManager.Plugins.Values)
                {
                    entry.LogValue("Clearing all data values in Plug-in:", pi.Id);
                    pi.ClearAllData();
                }
            }
            catch (Exception e)
            {
                this.DoErrorMessage(e);
            }
            finally
            {
                entry.Exit();
            }
        }

        /// <summary>
        /// Requests the action plugin applications to convert all data to values. 
        /// </summary>
        public void UnlinkAllData()
        {
            ILogEntry entry = Log.LogEntry(this, MethodBase.GetCurrentMethod());
            try
            {
                this.CheckEditMode();

                // Both confirmation strings are joined in one prompt, and the action goes ahead
                // only when the answer is Yes.
                if (!Service.Instance.AutomationServer.InAutomationCall
                    && DialogResult.Yes !=
                    this.DoMessage(Resource.getMessage("MSG_TOO_CONVERT_CONFIRM1")
                    + "\r\n\n" + Resource.getMessage("MSG_TOO_CONVERT_CONFIRM2"),
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Exclamation))
                {
                    return;
                }

                foreach (APlugInApplication pi in Service.Instance.PluginManager.Plugins.Values)
                {
                    entry.LogValue("Unlinking all data values in Plug-in:", pi.Id);
                    pi.UnlinkAllData();
                }
            }
            catch (Exception e)
            {
                DoErrorMessage(e);
            }
            finally
            {
                entry.Exit();
            }
        }

        /// <summary>
        /// Clears the cache of each plug-in without asking for confirmation, after the same
        /// edit-mode check as the other bulk actions.
        /// </summary>
        public void ClearCache()
        {
            ILogEntry entry = Log.LogEntry(this, MethodBase.GetCurrentMethod());
            try
            {
                this.CheckEditMode();

                // An exception from one plug-in stops the remaining plug-ins and is shown as an
                // error dialog.
                foreach (APlugInApplication pi in Service.Instance.PluginManager.Plugins.Values)
                {
                    entry.LogValue("Clearing cached values in Plug-in:", pi.Id);
                    pi.ClearCache();
                }
            }
            catch (Exception e)
            {
                DoErrorMessage(e);
            }
            finally
            {
                entry.Exit();
            }
        }

        /// <summary>
        /// Shows the general About box
        /// </summary>
        /// <param name="sTitle"></param>
        /// <param name="sProduct"></param>
        /// <param name="sVersion"></param>
        /// <param name="sCopyright"></param>
        /// <param name="icon"></param>

        public void ShowAbout(string sTitle, string sProduct, string sVersion, string sCopyright, Icon icon)
        {
            try
            {
                using (Prirevia.Office.Framework.UI.Forms.Internal.About about = new Prirevia.Office.Framework.UI.Forms.Internal.About(sTitle, sProduct, sVersion, sCopyright, icon))
                {
                    IntPtr ownerHandle = Service.Instance.OfficeManager.ApplicationHwnd;
                    var owner = new Win32Window(ownerHandle.ToInt32());
                    about.ShowDialog(owner);
                }
            }
            catch (Exception ex)
            {
                DoErrorMessage(ex);
            }
        }

        /// <summary>
        /// Shows the preferences editor
        /// </summary>
        public void ShowPreferences(string defaultPluginId = null)
        {
            try
            {
                using (Preferences pref = new Preferences())
                {
                    pref.Initialize(defaultPluginId);
                    IntPtr ownerHandle = Service.Instance.OfficeManager.ApplicationHwnd;
                    var owner = new Win32Window(ownerHandle.ToInt32());
                    // The welcome state is synchronised after the dialog closes, whatever the
                    // dialog's result, since preferences may have changed whether the welcome
                    // plug-in shows.
                    pref.ShowDialog(owner);

                    // in the case that the welcome message was previously saved and remains on
                    // in that case it may be a *showing* plug-in
                    APlugInApplication plugin;
                    // If the WELCOME plug-in's pane is not a ucWelcome, the cast yields null and
                    // the call throws, which is reported through DoErrorMessage.
                    if (Service.Instance.PluginManager.Plugins.TryGetValue("WELCOME", out plugin))
                    {
                        (plugin.ActionPane as ucWelcome).SynchShowWelcome();
                    }
                }
            }
            catch (Exception ex)
            {
                DoErrorMessage(ex);
            }
        }

        /// <summary>
        /// Checks that the office application is not in edit mode.
        /// </summary>
        private void CheckEditMode()
        {
            Service.Instance.OfficeManager.CheckEditMode();                     
        }

        #endregion

        #region External Wrappers for task panel

        /// <summary>
        /// Always returns the same welcome instance created with this manager.
        /// </summary>
        public APlugInApplication GetPluginManagerUI()
        {
            return this.m_Welcome;
        }

        /// <summary>
        /// displays the action pane to the specific system overview panel within Prirevia Office Connections.
        /// </summary>
        /// <param name="appID"></param>
        public void ShowPlugin(string appID)
        {
            // if panel is closed, restart it and change its visible status
            if (!m_Started)
            {
                // clear old form information
                Service.Instance.PluginManager.SelectedApplication = null;

                this.Start();
                // The pane is only ever made visible here, never hidden, so a restarted pane
                // always ends up showing.
                if (!ActionPaneManager.Visible)
                {
                    Service.Instance.UIManager.ActionPaneManager.Visible =
                        !Service.Instance.UIManager.ActionPaneManager.Visible;
                }
            }
            // Throws if the main form was never created; Start above ensures it exists on the
            // first call.
            m_MainForm.ShowPlugin(appID);
        }

        #endregion

        /// <summary>
        /// implements obsolete
        /// </summary>
        [Obsolete("Use SingleDialog.Instance")]
        public bool DialogOpen
        {
            get { return SingleDialog.Instance.DialogOpen; }
        }

        /// <summary>
        /// implements obsolete
        /// </summary>
        [Obsolete("Use SingleDialog.Instance")]
        public System.Windows.Forms.DialogResult ShowDialog(System.Windows.Forms.Form form, System.Windows.Forms.IWin32Window owner = null)
        {
            return SingleDialog.Instance.ShowDialog(form, owner);
        }

        /// <summary>
        /// implements obsolete
        /// </summary>
        [Obsolete("Use Property")]
        public bool IsActionPaneVisible()
        {
            // Unlike ActionPaneVisible, this throws if no action pane manager is set.
            return this.ActionPaneManager.Visible;
        }

        /// <summary>
        /// implements obsolete
        /// </summary>
        [Obsolete("Use Property")]
        public void SetActionPaneVisible(bool visible)
        {
            this.ActionPaneManager.Visible = visible;
        }
    }
}
