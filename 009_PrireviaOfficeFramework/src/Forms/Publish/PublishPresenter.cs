using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Prirevia.Office.Framework.DataSource;

namespace Prirevia.Office.Framework.Forms.Publish
{
    /// <summary>
    /// This class utilizes the implementation of IPublishView and a class that has the implementation of the PublishFactory Class.
    /// </summary>
    public class PublishPresenter
    {
        /// <summary>
        /// Gets the name of the file to be opened or published.
        /// </summary>
        /// <value>The name of the file.</value>
        public string FileName
        {
            get { return m_FileName; }
        }
        /// <summary>
        /// Gets the current path.
        /// </summary>
        /// <value>The current path.</value>
        public string CurrentPath
        {
            get {return m_Factory.CurrentPath; }
        }

        #region Private/Protected members
        /// <summary>
        /// This field contains the implementation of the custom IPublishView.
        /// </summary>
        private IPublishView m_View;
        /// <summary>
        /// The field contains any index to an item in a list to be renamed.
        /// </summary>
        private int m_RenameIndex = -1;
        /// <summary>
        /// The field contains the current path.
        /// </summary>
        private string m_CurrentPath = string.Empty;
        /// <summary>
        /// The field contains a string that references the connection to the last server connected to.
        /// </summary>
        private string m_LastServer = string.Empty;
        /// <summary>
        /// The field contains a string that represents the last folder that was browsed using the Browse Dialog.
        /// </summary>
        private string m_LastFolder = string.Empty;
        /// <summary>
        /// The field represents an instance of the PublishFactory class.
        /// </summary>
        private PublishFactory m_Factory;
        /// <summary>
        /// The field contains a string that represents the name of the item being published.
        /// </summary>
        private string m_FileName;
        /// <summary>
        /// The field contains a string that represents the description of the item being published.
        /// </summary>
        private string m_Description;
        /// <summary>
        /// The field contains a string that represents the local name of item being opened.
        /// </summary>
        private string m_LocalFileName;
        /// <summary>
        /// The field contains an index to the item being opened.
        /// </summary>
        private int m_SelectedIndex;
        /// <summary>
        /// A list of items to be opened as a group.
        /// </summary>
        private List<PublishViewSelectedItem> m_SelectedItemList = new List<PublishViewSelectedItem>();
        /// <summary>
        /// The field that specifies if to open as a reference.
        /// </summary>
        private bool m_AsReference;
        /// <summary>
        /// The field that specifies if item is private.
        /// </summary>
        private bool m_IsPrivate =true;
        #endregion
        #region Public Methods
        /// <summary>
        /// Initializes a new instance of the <see cref="PublishPresenter"/> class.
        /// </summary>
        /// <param name="view">The view.</param>
        /// <param name="factory">The instance of the PublishFactory class.</param>
        /// <param name="currentDataSourceName">The name of the data source to select initially.</param>
        public PublishPresenter(PublishView view, PublishFactory factory, string currentDataSourceName = null)
        {
            // Both references must be set before the event hookups below, because the handlers
            // call into the view and the factory as soon as either raises an event.
            m_View = view;
            m_Factory = factory;
            m_Factory.Complete += new PopulateFoldersCompleteEventHandler(m_Factory_Complete);
            m_View.PublishViewEvent += new PublishViewEventHandler(view_PublishViewEvent);
            m_View.PublishViewOKEvent += new PublishViewOKEventHandler(m_View_PublishViewOKEvent);
            // populate the back data source list item
            m_View.PopulateDataSources(m_Factory.DsItems);
            // set the proper names
            ViewProperties props = m_Factory.GetProperties();
            m_View.SetProperties(props);
            // set the label stack and path stack for correct path assembly.
            m_View.LabelStack =m_Factory.LabelStack;
            // On first load with an empty label stack the requested data source name picks the
            // server; otherwise the server already held in the factory's stacks is reselected, so
            // reopening the dialog returns to the last location.
            List<IPortalNode> folders = m_Factory.LabelStack.Count < 1 ? m_Factory.SelectServer(currentDataSourceName) : m_Factory.SelectServer();
            SetControlsForServer(folders);
        }
        #endregion
        #region Private Members
        /// <summary>
        /// Called when [render PublishViewOK event].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="PublishViewOKEventArgs"/> instance containing the event data.</param>
        private void m_View_PublishViewOKEvent(object sender, PublishViewOKEventArgs e)
        {
            // Only the first selected item feeds the single-document fields used by Publish and
            // Open; the whole list is kept for DownloadMultiple. An empty list throws here, since
            // index 0 is read without a check.
            m_SelectedItemList = e.SelectedItemList;
            m_Description = e.SelectedItemList[0].Description;
            m_FileName = e.SelectedItemList[0].FileName;
            m_LocalFileName = e.SelectedItemList[0].LocalFileName;
            m_SelectedIndex = e.SelectedItemList[0].SelectedIndex;
            m_AsReference = e.AsReference;
            m_IsPrivate = e.IsPrivate;
        }

        /// <summary>
        /// Called when [factory complete].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="PopulateFoldersCompleteEventArgs"/> instance containing the event data.</param>
        private void m_Factory_Complete(object sender, PopulateFoldersCompleteEventArgs e)
        {
            // collection to display
            m_View.PopulateFolders(e.Items);
            // ensure the proper item is selected, event if new
            m_View.SelectItem(m_RenameIndex);
            // The rename index is used once to reselect the renamed item after repopulation, then
            // reset to -1 so a later refresh does not reselect a stale position.
            m_RenameIndex = -1;
            // enable OK button if local folder                                                                                    
            EnableOK();
            // if there is a folder named new folder, select it, and allow rename.
            string name = m_Factory.GetNewFolderName();
            // A non-empty name means a freshly created folder exists in the listing; scrolling it
            // into view lets the user rename it straight away.
            if (string.IsNullOrEmpty(name) == false)
            {
                m_View.EnsureVisable(name);
            }
        }
        /// <summary>
        /// Enables the OK button.
        /// </summary>
        private void EnableOK()
        {
            bool eok = m_Factory.EnableOK();
            m_View.EnableOk(eok);
        }
        /// <summary>
        /// Called when [fire event].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="PublishViewEventArgs"/> instance containing the event data.</param>
        private void view_PublishViewEvent(object sender, PublishViewEventArgs e)
        {
            try {
                switch (e.EventType) {
                case PublishEventType.Delete:
                        // the factory will delete the indexed item, but it needs to set a value indicating if the user confirmed or not
                    bool del = m_Factory.Delete(e.Index);
                    // The view reads this flag to decide whether to drop the item from its list;
                    // false means the user declined or nothing was deleted.
                    m_View.ConfirmDelete = del;
                        break;
                case PublishEventType.NewFolder:
                    m_Factory.NewFolder();
                    break;
                case PublishEventType.Refresh:
                    m_Factory.RefreshFolder();
                    // enable OK button if local folder
                    EnableOK();
                    break;
                case PublishEventType.Rename:
                    // save off the index to the item to rename
                    m_RenameIndex = e.Index;
                    m_Factory.Rename(e.Index, e.Rename);
                    // enable OK button if local folder
                    EnableOK();
                    break;
                case PublishEventType.SelectDataSource:
                        // prepare for new server connection
                        List<IPortalNode> folders = m_Factory.SelectServer(e.Index, null);
                        // update the controls to allow for this server
                        SetControlsForServer(folders);
                    break;
                case PublishEventType.SelectFolders:
                    m_Factory.GetFolders(e.Index);
                    break;
                case PublishEventType.UpLevel:
                    m_Factory.UpLevel();
                    // enable OK button if local folder
                    EnableOK();
                    break;
                case PublishEventType.PublicFolders:
                    m_Factory.GetRootFolder();
                    break;
                case PublishEventType.MyFolders:
                    m_Factory.GetMyFolders();
                    break;
                case PublishEventType.TextNameChanged:
                    EnableOK();
                    break;
                case PublishEventType.RightClick:
                    // The context menu appears only for stores that allow updates, so visibility
                    // changes are never offered where they cannot be saved.
                    if (m_Factory.SupportsUpdate()==true) {
                        m_View.ShowContextMenu();
                    }
                    break;
                case PublishEventType.ChangeVisibility:
                    // Visibility is toggled on the node itself before the update is sent, and the
                    // folder is refreshed afterwards so the list shows the stored state instead of
                    // the local change.
                    e.Node.Private = !e.Node.Private;
                    m_Factory.Update(e.Node);
                    m_Factory.RefreshFolder();
                    EnableOK();
                    break;
                }
            }
            catch(Exception x) {
                // Every view action reports failures through the shared error dialog instead of
                // letting them escape into the Windows Forms event loop.
                Service.Instance.UIManager.DoErrorMessage(x);
            }
        }
        /// <summary>
        /// Sets the controls for server.
        /// </summary>
        /// <param name="nodes">The portal nodes to display in view.</param>

        private void SetControlsForServer(List<IPortalNode> nodes)
        {
            // update the folder and file list
            m_View.SetFolderProperties(nodes);
            // update context properties based on the server type
            m_View.AllowButtonEnable(m_Factory.AllowButtonEnable());
            // Each control state comes from the factory for the newly selected server, so
            // switching between a reporting server and a local store resets every option together.
            m_View.EnableControls(m_Factory.EnableControls());
            m_View.EnableOk(m_Factory.EnableOK());
            m_View.SetServerIndex(m_Factory.GetServerIndex());
            m_View.EnableLocalReference(m_Factory.SupportsReference());
            m_View.EnableMakePublic(m_Factory.EnablePublic());
            m_View.EnableDescription(m_Factory.SupportsDescription());
        }
        /// <summary>
        /// Publishes this instance.
        /// </summary>
        public void Publish(OfficeAppType HostApplicationType, string ActiveDocumentName, string localFileName, eDocumentClass docType, string extension)
        {
            try {
                // if from PowerPoint, copy the file to a location suitable for upload
                if (HostApplicationType == OfficeAppType.PowerPoint) {
                    // The active presentation is copied to the upload path and any existing file
                    // there is overwritten; other hosts are expected to have written localFileName
                    // already.
                    File.Copy(ActiveDocumentName, localFileName, true);
                }
                // Name, description, reference and privacy values come from the last OK event; if
                // OK never fired, the name and description are null and privacy stays at its
                // default of true.
                m_Factory.PublishDocument(m_FileName, m_Description, localFileName, docType, m_AsReference, m_IsPrivate, extension);
            }
            catch (Exception x) {
                Service.Instance.UIManager.DoErrorMessage(x);
            }
        }
        /// <summary>
        /// Opens this instance.
        /// </summary>
        /// <param name="hostApplicationType">The host application type.</param>

        public void Open(OfficeAppType hostApplicationType)
        {
            try {
                // The download target is the temp directory joined by plain concatenation with the
                // local file name; GetTempPath returns a path ending in a separator, so no extra
                // separator is added.
                m_Factory.OpenDocument(Path.GetTempPath() + m_LocalFileName, hostApplicationType, m_SelectedIndex, m_FileName, m_Description);
            }
            catch (Exception x) {
                Service.Instance.UIManager.DoErrorMessage(x);
            }
        }

        /// <summary>
        /// Downloads Multiple Files.
        /// </summary>

        public List<DownloadTask> DownloadMultiple(string backupDir, StreamWriter logWriter)
        {
            // Errors are not caught here, unlike Publish and Open, so the caller receives any
            // exception along with the returned task list.
            return m_Factory.DownloadMultipleDocuments(m_SelectedItemList, backupDir, logWriter);
        }

        #endregion

        /// <summary>
        /// These accessors expose the factory's navigation state so a caller can keep it and
        /// restore the same location in a later dialog.
        /// </summary>
        public string GetCurrentPath() { return m_Factory.CurrentPath; }
        public string GetLastServer() { return m_Factory.LastServer; }
        public Stack<string> GetLabelStack() { return m_Factory.LabelStack; }
        public Stack<string> GetPathStack() { return m_Factory.PathStack; }
    }
}
