using System;
using System.Drawing;
using System.Windows.Forms;
using Prirevia.Office.Framework.Plugins;
using Prirevia.Office.Framework.UI.ActionPane;

namespace Prirevia.Office.Framework.UI
{
    /// <summary>
    /// Plugins must connect with the UI manager to create dockable panes and utility windows.
    /// The UI Manager coordinates the use of the pane, utility window, and main window to ensure they are created in an appropriate manner.
    /// </summary>
    public interface IUIManager
    {
        /// <summary>
        /// Gets or sets the action pane manager.
        /// </summary>
        /// <value>
        /// The action pane manager.
        /// </value>
        IActionPaneManager ActionPaneManager { get; set; }
        /// <summary>
        /// Whether the current action pane is active or not
        /// </summary>
        bool ActionPaneVisible { get;set; }
        /// <summary>
        /// whether the current overview pane is active or not
        /// </summary>
        bool OverviewPaneVisible { get; set; }

        /// <summary>
        /// Deactivate and Activate switch the add-in UI off and on without ending it; End is the
        /// final shutdown.
        /// </summary>
        void Deactivate();
        /// <summary>
        /// Brings the add-in UI back after Deactivate.
        /// </summary>
        void Activate();

        /// <summary>
        /// Displays a message box that shows version and copyright information about the specified product.
        /// </summary>
        /// <param name="sTitle">The title of the dialog.</param>
        /// <param name="sProduct">The name of the product.</param>
        /// <param name="sVersion">The version of the product.</param>
        /// <param name="sCopyright">The copyright string of the product.</param>
        void ShowAbout(String sTitle, String sProduct, String sVersion, String sCopyright, Icon icon);


        /// <summary>
        /// Shows the preferences.
        /// </summary>
        /// <param name="defaultPluginId">The default plugin identifier.</param>
        /// <remarks>
        /// Shows dialog with preferences from all plug-ins.</remarks>
        void ShowPreferences(string defaultPluginId = null);


        /// <summary>
        /// When true, messages are suppressed, so callers cannot rely on a DoMessage result coming
        /// from the user.
        /// </summary>
        bool MessagesSuppressed { get; }

        /// <summary>
        /// Displays a string of error details in a message box.
        /// </summary>
        /// <param name="ex">Any exception</param>
        void DoErrorMessage(Exception ex);

        /// <summary>
        /// Displays the extended error.
        /// </summary>
        /// <param name="Error">The error.</param>
        /// <param name="ExtendedError">The extended error.</param>
        void DoExtendedErrorMessage(string Error, string ExtendedError);

        /// <summary>
        /// Displays a message box that can contain text, buttons, and symbols that inform and direct the user.
        /// </summary>
        /// <param name="Message">The text to display in the message box.</param>
        /// <param name="MBButtons">One of the MessageBoxButtons values that specifies which buttons to display in the message box.</param>
        /// <param name="MBIcon">One of the MessageBoxIcon values that specifies which icon to display in the message box.</param>
        /// <param name="defaultButton"></param>
        /// <returns>One of the DialogResult values.</returns>
        DialogResult DoMessage( String Message, MessageBoxButtons MBButtons, MessageBoxIcon MBIcon, MessageBoxDefaultButton defaultButton);

        /// <summary>
        /// Displays a message box that can contain text, buttons, and symbols that direct and inform the user. The message box also has a title.
        /// </summary>
        /// <param name="Message">The text to display in the message box.</param>
        /// <param name="MBButtons">One of the MessageBoxButtons values that specifies which buttons to display in the message box.</param>
        /// <param name="MBIcon">One of the MessageBoxIcon values that specifies which icon to display in the message box.</param>
        /// <param name="Title">The text to display in the title bar of the message box.</param>
        /// <param name="defaultButton"></param>
        /// <returns>One of the DialogResult values.</returns>
        DialogResult DoMessage( String Message, MessageBoxButtons MBButtons, MessageBoxIcon MBIcon, String Title, MessageBoxDefaultButton defaultButton);
        /// <summary>
        /// Displays the message.
        /// </summary>
        /// <param name="Message">The message.</param>
        /// <param name="MBButtons">The MB buttons.</param>
        /// <param name="MBIcon">The MB icon.</param>
        /// <returns></returns>
        DialogResult DoMessage(String Message, MessageBoxButtons MBButtons, MessageBoxIcon MBIcon);
        /// <summary>
        /// Displays the message.
        /// </summary>
        /// <param name="Message">The message.</param>
        /// <param name="MBButtons">The MB buttons.</param>
        /// <param name="MBIcon">The MB icon.</param>
        /// <param name="Title">The title.</param>
        /// <returns></returns>
        DialogResult DoMessage(String Message, MessageBoxButtons MBButtons, MessageBoxIcon MBIcon, String Title);
        /// <summary>
        /// Displays the message.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="Message">The message.</param>
        /// <param name="MBButtons">The MB buttons.</param>
        /// <param name="MBIcon">The MB icon.</param>
        /// <returns></returns>
        DialogResult DoMessage( IWin32Window owner, string Message, MessageBoxButtons MBButtons, MessageBoxIcon MBIcon);

        /// <summary>
        /// Gets the publisher.
        /// </summary>
        IPublisher Publisher { get; }

        /// <summary>
        /// Gets or sets the data sources.
        /// </summary>
        IDataSourceConfiguration DataSources { get; }


        /// <summary>
        /// Refreshes all data.
        /// </summary>
        void RefreshAllData();

        /// <summary>
        /// The flag controls whether formatting is refreshed along with the data.
        /// </summary>
        void RefreshAllData(bool format);
        

        /// <summary>
        /// Clears all data.
        /// </summary>
        void ClearAllData();

        /// <summary>
        /// Clears the cache.
        /// </summary>
        void ClearCache();

        /// <summary>
        /// Uninks all data.
        /// </summary>
        void UnlinkAllData();
        
        /// <summary>
        /// Initialize Core UI Manager
        /// </summary>
        void Initialize();

        /// <summary>
        /// Invoked when an our application is starting up. Will be followed by End
        /// </summary>
        void Start();

        /// <summary>
        /// Invokes when the application is closing down. Will not be followed by Start again until process restarts
        /// </summary>
        void End();

        /// <summary>
        /// Object Type is System.Windows.Forms.UserControl and can be downcast as such. <p/>
        /// This has internal property called DataItemCount which is the data items currently displayed.  
        /// This data item count with a value greater than 0 indicates the list of data items is not empty. This is
        /// useful for enabling/disabling the Update ribbon button.
        /// </summary>
        UserControl MainForm { get; }

        /// <summary>
        /// Shows the plugin to user, activating if not active</summary>
        /// <param name="appID">The application ID.</param>
        void ShowPlugin(string appID);

        /// <summary>
        /// Gets the plugin manager UI.
        /// </summary>
        /// <returns></returns>
        APlugInApplication GetPluginManagerUI();

        /// <summary>
        /// Shows the dialog.
        /// </summary>
        /// <param name="form">The form.</param>
        /// <param name="owner">The owner.</param>
        /// <returns></returns>
        [Obsolete("Use SingleDialog.Instance")]
        DialogResult ShowDialog(Form form, IWin32Window owner = null);

        /// <summary>
        /// Gets a value indicating whether [dialog open].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [dialog open]; otherwise, <c>false</c>.
        /// </value>
        [Obsolete("Use SingleDialog.Instance")]
        bool DialogOpen { get; }

        /// <summary>
        /// True once Start has run; End is final, so it does not return to true until the process
        /// restarts.
        /// </summary>
        bool Started { get; }
    }
}
