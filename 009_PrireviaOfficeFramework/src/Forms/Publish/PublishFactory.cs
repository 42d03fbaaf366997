/*
 * Drives a content-store browse dialog for Office documents: it lists the available content
 * stores, loads folder contents in the background, filters them for the dialog's mode, and runs
 * open, publish, delete, rename, new-folder and bulk-download actions against the selected store.
 * m_DataSources and m_DsItems are parallel lists, shifted by one when a "select system"
 * placeholder heads m_DsItems, and m_SelectedDsIndex indexes m_DataSources. Folder navigation runs
 * through PopulateFolders, which updates m_CurrentPath and the path history stack. Results come
 * back through PopulateFolders_Complete, which filters them and raises Complete. A store must be
 * chosen through a SelectServer overload before the folder, open and publish operations. Complete
 * needs a handler, because it is raised without a null check.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Prirevia.Office.Framework.DataSource;
using Prirevia.Office.Framework.Threading;
using Prirevia.Office.Framework.UI.Forms;

namespace Prirevia.Office.Framework.Forms.Publish
{

    public class PublishFactory
    {
        #region Event
        /// <summary>
        /// Raised with the filtered LvItems after each folder load, including failed loads with an
        /// empty list; it is invoked without a null check, so a handler must be attached before any
        /// load.
        /// </summary>
        public event PopulateFoldersCompleteEventHandler Complete;
        /// <summary>
        /// Raised only in browse or upgrade mode, once a single document has been written to its
        /// local file, in place of opening it in Office.
        /// </summary>
        public event DownloadCompleteEventHandler DownloadCompleteEvent;
        /// <summary>
        /// Raised at the end of DownloadMultipleDocuments with only the tasks that downloaded
        /// successfully.
        /// </summary>
        public event DownloadMultipleCompleteEventHandler DownloadMultipleCompleteEvent;
        #endregion //Event

        #region Variables
        /// <summary>
        /// Content stores offered by the dialog, cut down to the TM1Rest type in browse and upgrade
        /// mode; m_SelectedDsIndex indexes this list directly.
        /// </summary>
        private List<IDataSource> m_DataSources;
        /// <summary>
        /// Read only by IsReport, which tests its PackageOperation bit.
        /// </summary>
        private DialogFilterType m_FilterType = DialogFilterType.Folder | DialogFilterType.Package | DialogFilterType.Document;
        private String m_Name;
        private String m_CurrentPath = String.Empty;
        /// <summary>
        /// Navigation history: the top is the folder being shown and the entries beneath are the
        /// folders visited before it, which UpLevel walks back through.
        /// </summary>
        private Stack<String> m_PathStack = new Stack<string>();
        /// <summary>
        /// Index into m_DataSources, not m_DsItems; -1 means no store is selected, and
        /// GetContentStore returns null in that case.
        /// </summary>
        private int m_SelectedDsIndex = -1;
        private DialogType m_Type;
        /// <summary>
        /// Friendly name given to the second constructor; SelectServer(int, string) falls back to
        /// it when called with a negative index.
        /// </summary>
        private String m_ServerName = String.Empty;
        private String m_LastFolder = String.Empty;
        private String m_LastServer = String.Empty;
        /// <summary>
        /// One-shot flag: when false, the next PopulateFolders does not push its path onto
        /// m_PathStack, and then resets it to true.
        /// </summary>
        private bool m_PushStack = true;
        private List<IPortalNode> m_lvItems = new List<IPortalNode>();
        /// <summary>
        /// Combo-box texts. With more than one store, index 0 holds a "select system" placeholder,
        /// so item i+1 names m_DataSources[i] as long as every store yields an IContentStore; with
        /// one store there is no placeholder.
        /// </summary>
        private List<String> m_DsItems = new List<string>();
        private string m_Description = String.Empty;
        private bool m_BrowseAction = false;
        private bool m_UpgradeAction = false;
        /// <summary>
        /// Search path of the second portal root, recorded by GetPortalRoots;
        /// PopulateFolders_Complete skips through this folder when it holds a single child.
        /// </summary>
        private string m_MyFoldersPath = String.Empty;
        /// <summary>
        /// Created for each publish and closed by PublishDocument_Complete or Async_Error.
        /// </summary>
        private WaitForm m_WaitForm;
        private Stack<String> m_LabelStack = new Stack<String>();
        /// <summary>
        /// Name of the folder NewFolder last created, handed out once by GetNewFolderName.
        /// </summary>
        private string m_NewFolderName = string.Empty;
        #endregion //Variables

        #region Properties
        public Stack<String> PathStack 
        {
            get { return m_PathStack; }
            set { m_PathStack = value; }
        }
        public Stack<string> LabelStack
        {
            get { return m_LabelStack; }
            set { m_LabelStack = value; }
        }
        public string CurrentPath
        {
            get { return m_CurrentPath; }
            set { m_CurrentPath = value; }
        }
        public List<IPortalNode> LvItems
        {
            get { return m_lvItems; }
            set { m_lvItems = value; }
        }
        public List<string> DsItems
        {
            get { return m_DsItems; }
            set { m_DsItems = value; }
        }
        public String Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
        public string Description
        {
            get { return m_Description; }
            set { m_Description = value; }
        }
        public string LastServer
        {
            get
            {
                // Skips the placeholder when it is present: with DsItems [placeholder, A, B] and
                // selected index 1, ix is 2 and B is returned; with a single store, index 0 maps
                // straight to item 0.
                int ix = DsItems.Count > 1 ? m_SelectedDsIndex + 1 : 0;
                if (m_SelectedDsIndex <= -1) // the index is out of range
                    return String.Empty;

                return DsItems[ix];
            }
        }
        public DialogType Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }
        #endregion //Properties

        #region Constructors
        /// <summary>
        /// Neither this constructor nor the next sets the browse or upgrade flags, so
        /// AddDataSources lists every content store.
        /// </summary>
        public PublishFactory(DialogType type, String name)
        {
            m_Name = name;
            m_Type = type;
            AddDataSources();
        }
        public PublishFactory(DialogType type, String name, String server)
        {
            m_Name = name;
            m_Type = type;
            m_ServerName = server;
            AddDataSources();
            // IndexOf gives the name's position in m_DsItems, and stepping back one removes the
            // placeholder offset: position 2 in [placeholder, A, B] becomes data source 1. A name
            // that is not found leaves -1.
            m_SelectedDsIndex = m_DsItems.IndexOf(server);
            if (m_DsItems.Count > 1 && m_SelectedDsIndex != -1)
                m_SelectedDsIndex--;
        }
        public PublishFactory(DialogType type, String name, String server, string currentPath, 
            Stack<String> labelStack, Stack<string> pathStack)
        {
            m_Name = name;
            // Kept as m_LastServer; the parameterless SelectServer reloads it together with
            // m_CurrentPath and the copied stacks.
            m_LastServer = server;
            m_CurrentPath = currentPath;
            // The incoming stacks are copied, so navigation here does not change the caller's
            // history.
            m_LabelStack = CopyStack(labelStack);
            m_PathStack = CopyStack(pathStack);
            // The flags must be set before AddDataSources, which reads them to keep only TM1Rest
            // stores; Browse is then run as an Open dialog.
            m_BrowseAction = type == DialogType.Browse;
            m_UpgradeAction = type == DialogType.Upgrade;
            m_Type = m_BrowseAction ? DialogType.Open : type;
            AddDataSources();
            m_SelectedDsIndex = m_DsItems.IndexOf(server);
            if (m_DsItems.Count > 1 && m_SelectedDsIndex != -1)
                m_SelectedDsIndex--;
        }
        /// <summary>
        /// Stack.ToArray lists items top first, and the Stack constructor pushes them in array
        /// order, so reversing keeps the same top. Pushes A, B, C give [C, B, A], which reverses to
        /// [A, B, C] and is rebuilt with C on top.
        /// </summary>
        private static Stack<string> CopyStack(Stack<string> stack)
        {
            string[] array = stack.ToArray();
            Array.Reverse(array);
            return new Stack<string>(array);
        }
        #endregion //Constructors

        /// <summary>
        /// True only when a store is selected and it exposes IContentStore.
        /// </summary>
        public bool EnableControls()
        {
            if (m_SelectedDsIndex < 0)
                return false;
            IDataSource dataSource = m_DataSources[m_SelectedDsIndex];
            return dataSource != null && dataSource.Supports<IContentStore>();
        }

        public bool AllowButtonEnable()
        {
            // note this is used to enabled the Open button when the user requests a document/file open operation

            return (!m_BrowseAction);
        }

        /// <summary>
        /// Builds the dialog captions and read-only states from m_Type. Open and Upgrade are
        /// read-only and use the open image; any other type is treated as publish. The OK text
        /// reuses the caption resource.
        /// </summary>
        public ViewProperties GetProperties()
        {
            ViewProperties item = new ViewProperties();
            bool isOpen = m_Type == DialogType.Open;
            bool isSave = m_Type == DialogType.Save;
            bool isUpgrade = m_Type == DialogType.Upgrade;
            item.Type = m_Type;
            String resourceIdDlgCaption = String.Empty;
            String resourceIdActionCancel = String.Empty;
            String resourceIdActionOk = String.Empty;

            if (isOpen)
            {
                resourceIdDlgCaption = "MSG_PUB_CAPTION_OPEN";
                resourceIdActionCancel = "MSG_PUB_CANCEL_OPEN";
                resourceIdActionOk = "MSG_PUB_CAPTION_OPEN";
            }
            else if (isUpgrade)
            {
                resourceIdDlgCaption = "MSG_PUB_CAPTION_UPGRADE";
                resourceIdActionCancel = "MSG_PUB_CANCEL_UPGRADE";
                resourceIdActionOk = "MSG_PUB_CAPTION_UPGRADE";
            }
            else
            {
                resourceIdDlgCaption = "MSG_PUB_CAPTION_PUBLISH";
                resourceIdActionCancel = "MSG_PUB_CANCEL_PUB";
                resourceIdActionOk = "MSG_PUB_CAPTION_PUBLISH";
            }

            item.Text = Resource.getMessage(resourceIdDlgCaption);
            item.AccDesc = Resource.getMessage(resourceIdActionCancel);
            item.AccName = item.AccDesc;
            item.OKtext = Resource.getMessage(resourceIdActionOk);
            item.TxtNameReadOnly = (isOpen || isUpgrade);
            item.TxtDescReadOnly = (isOpen || isUpgrade);
            item.OKImageKey = (isOpen || isUpgrade) ? "open.gif" : "save.gif";
            item.Name = m_Name;
            item.Desc = String.Empty;
            // The description field shows only for stores that do not support update, and never in
            // Save dialogs.
            item.DescVisible = SupportsDescription() && !isSave;
            item.FilterType = DialogFilterType.Folder | DialogFilterType.Package;
            // Save dialogs add the PackageOperation filter; every other type adds Document.
            item.FilterType |= (isSave ? DialogFilterType.PackageOperation : DialogFilterType.Document);
            item.LastFolder = m_LastFolder;
            item.LastServer = m_LastServer;
            return item;
        }
        private bool IsReport()
        {
            // Bit test: true when m_FilterType contains the PackageOperation flag, whatever other
            // flags are set.
            return (int)(DialogFilterType.PackageOperation) == ((int)(DialogFilterType.PackageOperation) & (int)m_FilterType);
        }

        #region Private Methods

        /// <summary>
        /// Rebuilds both m_DataSources and m_DsItems, so the constructors must set the browse and
        /// upgrade flags before calling it.
        /// </summary>
        private void AddDataSources()
        {
            List<IDataSource> dataSources = Service.Instance.CommManager.GetSuportingSources<IContentStore>();

            // if this is being invoked as an Open/Browse or Upgrade operation we must ONLY show the content stores
            // of the TM1Rest type (since these are the only content stores which contents can be opened/uploaded to TM1)

            if (m_BrowseAction || m_UpgradeAction)
            {
                m_DataSources = dataSources.Where(ds => ds.DataSourceType == "TM1Rest").ToList();
            }
            else
            {
                // for non-open/non-upgrade operations (such as publish) we can show ALL content stores - since published content can 
                // be opened/etc using other operations

                m_DataSources = dataSources;
            }

            m_DsItems.Clear();

            // The placeholder is added only when there is a real choice, which is why each index
            // conversion checks Count > 1.
            if (m_DataSources.Count > 1)
                m_DsItems.Add(Resource.getMessage("MSG_SELECT_SYSTEM"));
            
            foreach (IDataSource ds in m_DataSources)
            {
                IContentStore icsr = ds.GetInterface<IContentStore>();
                // Only stores that expose IContentStore get a name, which keeps m_DsItems aligned
                // with m_DataSources as long as every supporting source returns the interface.
                if (icsr != null)
                {
                    m_DsItems.Add(ds.FriendlyName);
                }
            }
        }
        /// <summary>
        /// Returns null when the slot is empty or the store lacks IContentStore; an index outside
        /// the list throws from the indexer.
        /// </summary>
        private IContentStore GetContentStore(int ix)
        {
            IDataSource ds = m_DataSources[ix];
            if (ds == null || !ds.Supports<IContentStore>())
                return null;
            return ds.GetInterface<IContentStore>();
        }
        /// <summary>
        /// Loads the children of path, or of m_CurrentPath when path is null or empty, on a pool
        /// thread; results arrive in PopulateFolders_Complete or PopulateFolders_Error. When the
        /// store has no IContentStore, nothing is loaded and Complete is not raised.
        /// </summary>
        public void PopulateFolders(int serverIndex, string path)
        {
            try
            {
                IDataSource dataSource = m_DataSources[serverIndex];
                LvItems.Clear();
                
                IContentStore icsr = GetContentStore(serverIndex);
                if (icsr != null)
                {
                    if (!String.IsNullOrEmpty(path))
                        m_CurrentPath = path;

                    // The call returns before the children arrive, so m_CurrentPath and the stack
                    // below are updated while the request is still running.
                    AsyncPool.Pool.CallWithRetry(
                            m_CurrentPath,
                            icsr.PortalTreeGetChildren,
                            PopulateFolders_Complete,
                            PopulateFolders_Error,
                            dataSource.HandleException
                    );

                    // Pushes unless UpLevel or the parameterless SelectServer suppressed it, and
                    // never pushes the same path twice in a row, so reloading a folder adds no
                    // history.
                    if (m_PushStack && (m_PathStack.Count == 0 || m_PathStack.Peek() != m_CurrentPath))
                        m_PathStack.Push(m_CurrentPath);

                    m_PushStack = true;
                }
            }
            catch (Exception ex)
            {
                // Synchronous failures, such as an index outside m_DataSources, still raise
                // Complete with an empty list, so the dialog is not left waiting.
                LvItems.Clear();
                Service.Instance.UIManager.DoErrorMessage(ex);
                PopulateFoldersCompleteEventArgs arg = new PopulateFoldersCompleteEventArgs(LvItems);
                Complete.Invoke(this, arg);
            }
        }

        /// <summary>
        /// Filters the loaded nodes for the dialog mode and the host Office application, then
        /// raises Complete.
        /// </summary>
        private void PopulateFolders_Complete(List<IPortalNode> nodes)
        {
            LvItems.Clear();

            // Auto-descend: when the second portal root holds exactly one child, that child's path
            // is loaded instead. Complete below is still raised for this call with LvItems, which
            // the nested load has already cleared, and the nested load raises Complete again when
            // it finishes.
            if (m_CurrentPath == m_MyFoldersPath && nodes.Count == 1)
            {
                m_CurrentPath = nodes[0].SearchPath;
                PopulateFolders(m_SelectedDsIndex, m_CurrentPath);
            }
            else
            {
                foreach (IPortalNode pNode in nodes)
                {
                    bool add = true;
                    // Documents stay hidden unless one of the branches below accepts them; folders
                    // and other classes fall through with add still true.
                    if (pNode.ObjectClass == eObjectClass.eReportObject || pNode.ObjectClass == eObjectClass.eDeepReferenceDocument)
                    {
                        add = false;
                        // Browse and upgrade show every document, since the caller receives it
                        // through DownloadCompleteEvent.
                        if (m_BrowseAction || m_UpgradeAction)
                        {
                            add = true;
                        }
                        else if (GetContentStore().SupportsBrowse() && pNode.DocumentType == "Excel")
                        {
                            add = true;
                        }
                        else if (m_Type != DialogType.Save)
                        {
                            if (Service.Instance.OfficeManager.ApplicationType == OfficeAppType.Excel &&
                                (pNode.DocumentType.Contains("application/vnd.coc-xl") ||
                                    pNode.DocumentType == "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" ||
                                    pNode.DocumentType.Contains("application/vnd.ms-excel.sheet.binary.macroEnabled.12")))
                            {
                                add = true;
                            }
                            else if (Service.Instance.OfficeManager.ApplicationType == OfficeAppType.PowerPoint &&
                                (pNode.DocumentType.Contains("application/vnd.coc-pp") ||
                                    pNode.DocumentType == "application/vnd.openxmlformats-officedocument.presentationml.presentation"))
                            {
                                add = true;
                            }
                            else if (Service.Instance.OfficeManager.ApplicationType == OfficeAppType.Word &&
                                (pNode.DocumentType.Contains("application/vnd.coc-wd") ||
                                    pNode.DocumentType == "application/vnd.openxmlformats-officedocument.wordprocessingml.document"))
                            {
                                add = true;
                            }
                        }
                    }
                    else if ((pNode.ObjectClass == eObjectClass.eExcelOperation) || (pNode.ObjectClass == eObjectClass.ePackageTransformationOutputSet))
                    {
                        add = DialogType.Save == m_Type;
                    }

                    if (add)
                        LvItems.Add(pNode);
                }
            }

            PopulateFoldersCompleteEventArgs arg = new PopulateFoldersCompleteEventArgs(LvItems);
            Complete.Invoke(this, arg);
        }

        /// <summary>
        /// Raises Complete with an empty list before showing the error, so the view is cleared
        /// first.
        /// </summary>
        private void PopulateFolders_Error(Exception ex)
        {
            LvItems.Clear();
            PopulateFoldersCompleteEventArgs arg = new PopulateFoldersCompleteEventArgs(LvItems);
            Complete.Invoke(this, arg);
            Service.Instance.UIManager.DoErrorMessage(ex);
        }
        /// <summary>
        /// The node goes into Tag, so a selected row maps back to its IPortalNode.
        /// </summary>
        public static ListViewItem GetListViewItem(IPortalNode pNode)
        {
            ListViewItem item = new ListViewItem();
            item.Text = pNode.DefaultName;
            item.Name = pNode.DefaultName;
            item.ToolTipText = pNode.ScreenTip;
            item.Tag = pNode;
            item.ImageKey = pNode.ImageKey;
            return item;
        }

        /// <summary>
        /// Converts a friendly name to a data-source index by subtracting the placeholder slot.
        /// With a single store the result is -1, which the overload below turns into 0. An empty or
        /// unknown name selects nothing and returns an empty list.
        /// </summary>
        public List<IPortalNode> SelectServer(string serverFriendlyName)
        {
            List<IPortalNode> retVal = new List<IPortalNode>();

            if (String.IsNullOrEmpty(serverFriendlyName))
                return retVal;
            
            int ix = m_DsItems.IndexOf(serverFriendlyName);
            if (ix == -1)
                return retVal;
            else
                return SelectServer(ix - 1, null);
        }
        /// <summary>
        /// Selects store ix and loads a folder, returning the store's portal roots, or an empty
        /// list when none can be read. A null or empty searchPath means the first root.
        /// </summary>
        public List<IPortalNode> SelectServer(int ix, String searchPath)
        {
            List<IPortalNode> retVal;
            // A single store is always index 0, whatever the caller passed.
            if (DsItems.Count == 1)
            {
                ix = 0;
            }
            else if (ix < 0)
            {
                int itemIx = DsItems.IndexOf(m_ServerName);
                if (itemIx >= 0)
                    ix = itemIx;

                if (m_DsItems.Count > 1 && ix != -1)
                    ix--;
            }

            m_SelectedDsIndex = ix;
            
            retVal = GetPortalRoots();
            // GetPortalRoots returns null when the index selects no content store;
            // m_SelectedDsIndex stays set, but nothing is loaded.
            if (retVal == null)
                return new List<IPortalNode>();
            
            String root = retVal[0].SearchPath;
            string path = String.IsNullOrEmpty(searchPath) ? root : searchPath;

            LvItems.Clear();
            bool keepHistory = false;
            if (ix >= 0)
            {
                // With one store and existing history, the current folder is reloaded in place of
                // path, and the stack is kept.
                if (DsItems.Count == 1 && m_PathStack.Count > 0)
                {
                    path = m_CurrentPath;
                    keepHistory = true;
                }
                PopulateFolders(m_SelectedDsIndex, path);
            }

            if (String.IsNullOrEmpty(searchPath) && path != root && !keepHistory)
                m_PathStack.Clear();
            return retVal;
        }

        /// <summary>
        /// ix indexes LvItems as last filtered, so it must match the row the view shows;
        /// PopulateFolders pushes the child's path onto the history.
        /// </summary>
        public void GetFolders(int ix)
        {
            PopulateFolders(m_SelectedDsIndex, LvItems[ix].SearchPath);
        }
        /// <summary>
        /// Trace: stack [root, A, B] with B on top pops B, peeks A and loads A without pushing it
        /// again, leaving [root, A]. At the root there is nothing to pop.
        /// </summary>
        public void UpLevel()
        {
            if (m_PathStack.Count <= 1)
                return;
            m_PathStack.Pop();  // remove the current from the stack
            m_PushStack = false;
            String path = m_PathStack.Peek();  // get the parent
            PopulateFolders(m_SelectedDsIndex, path);
        }
        /// <summary>
        /// Asks for confirmation, then deletes the item from the store and drops its row from
        /// LvItems without reloading. Any failure is shown, leaves the list unchanged and returns
        /// false.
        /// </summary>
        public bool Delete(int itemIndex)
        {
            bool retVal = false;
            try
            {
                string confirmMsg = Resource.getMessage("MSG_PUB_DELETE_ENTRIES");
                if (DialogResult.OK == Service.Instance.UIManager.DoMessage(confirmMsg, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    IPortalNode node = LvItems[itemIndex];
                    GetContentStore().Delete(node);
                    LvItems.RemoveAt(itemIndex);
                    retVal = true;
                }
            }
            catch (Exception ex)
            {
                Service.Instance.UIManager.DoErrorMessage(ex);
            }
            return retVal;
        }
        /// <summary>
        /// Read-once: a second call returns an empty string until NewFolder runs again.
        /// </summary>
        public string GetNewFolderName()
        {
            string folderName = m_NewFolderName;
            m_NewFolderName = string.Empty;
            return folderName;
        }
        /// <summary>
        /// Creates a folder in m_CurrentPath under a name not already in LvItems, then reloads the
        /// folder.
        /// </summary>
        public void NewFolder()
        {
            try
            {
                IContentStore icsr = GetContentStore();
                if (icsr == null)
                    return;

                String defName = Resource.getMessage("MSG_PUB_NEW_FOLDER");
                String name = defName;
                List<String> names = GetNames();
                // Suffixes start at 2: if the default name and defName(2) are both listed, the
                // loop settles on defName(3).
                if (names.Contains(name))
                {
                    int suffix = 2;
                    while (names.Contains(name))
                    {
                        name = defName + "(" + suffix + ")";
                        suffix++;
                    }
                }
                icsr.AddFolder(m_CurrentPath, name);
                // Recorded for GetNewFolderName, which can pick out the new row once the reload
                // completes.
                m_NewFolderName = name;
                PopulateFolders(m_SelectedDsIndex, m_CurrentPath);
            }
            catch (Exception ex)
            {
                Service.Instance.UIManager.DoErrorMessage(ex);
            }
        }

        /// <summary>
        /// Renames only folders, reports and deep-reference documents; other rows and empty names
        /// are ignored without a message.
        /// </summary>
        public void Rename(int index, String rename)
        {
            try
            {
                IContentStore icsr = GetContentStore();
                if (icsr == null)
                    return;

                if (String.IsNullOrEmpty(rename))
                    return;

                IPortalNode node = LvItems[index];
                if (
                    node.ObjectClass == eObjectClass.ePortalFolder ||
                    node.ObjectClass == eObjectClass.eReportObject ||
                    node.ObjectClass == eObjectClass.eDeepReferenceDocument)
                {
                    try
                    {
                        icsr.Rename(node, rename);
                        PopulateFolders(m_SelectedDsIndex, m_CurrentPath);
                    }
                    catch (Exception ex)
                    {
                        Service.Instance.UIManager.DoMessage(Resource.getMessage("MSG_PUB_FILE_ALREADY_EXISTS", rename), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Log.LogException(ex);
                    }
                }
            }
            catch (Exception ex)
            {
                Service.Instance.UIManager.DoErrorMessage(ex);
            }
        }

        /// <summary>
        /// Names come from the filtered LvItems, so an item hidden by the filter is not counted.
        /// </summary>
        private List<String> GetNames()
        {
            List<String> names = new List<String>();
            foreach (IPortalNode node in LvItems)
            {
                names.Add(node.DefaultName);
            }

            return names;
        }

        #endregion //Private Methods

        #region Internal Methods

        /// <summary>
        /// Returns null when no store is selected; otherwise returns the GetInterface result
        /// without the Supports check that the indexed overload makes.
        /// </summary>
        public IContentStore GetContentStore()
        {
            if (m_SelectedDsIndex < 0)
                return null;

            IDataSource ds = m_DataSources[m_SelectedDsIndex];
            return ds.GetInterface<IContentStore>();
        }

        /// <summary>
        /// No guard: m_SelectedDsIndex must already point at a valid store.
        /// </summary>
        public IDataSource GetDataSource()
        {
            return m_DataSources[m_SelectedDsIndex];
        }

        /// <summary>
        /// Asks the selected store's IUserInfo whether the current user is an administrator on
        /// server.
        /// </summary>
        private bool IsAdmin(string server)
        {
            return GetDataSource().GetInterface<IUserInfo>().IsAdmin(server);
        }

        /// <summary>
        /// Assumes at least one portal root.
        /// </summary>
        public void GetRootFolder()
        {
            String root = (GetPortalRoots()[0]).SearchPath;
            PopulateFolders(m_SelectedDsIndex, root);
        }

        /// <summary>
        /// Reloads the folder in m_CurrentPath; fetching the roots also refreshes m_MyFoldersPath.
        /// </summary>
        public void RefreshFolder()
        {
            String root = (GetPortalRoots()[0]).SearchPath;
            if (m_CurrentPath != root)
                root = m_CurrentPath;
            PopulateFolders(m_SelectedDsIndex, root);
        }

        /// <summary>
        /// The second root, when present, is the one PopulateFolders_Complete descends through
        /// automatically.
        /// </summary>
        private List<IPortalNode> GetPortalRoots()
        {
            IContentStore xContentStore = GetContentStore();
            if (xContentStore == null)
                return null;

            List<IPortalNode> rootNodes = xContentStore.GetPortalRoots();
            if (rootNodes.Count > 1)
                m_MyFoldersPath = rootNodes[1].SearchPath;
            return rootNodes;
        }

        /// <summary>
        /// Needs at least two roots; index 1 is the same root recorded as m_MyFoldersPath.
        /// </summary>
        public void GetMyFolders()
        {
            String root = (GetPortalRoots()[1]).SearchPath;
            PopulateFolders(m_SelectedDsIndex, root);
        }

        public String GetSearchPath()
        {
            return m_CurrentPath;
        }

        public bool SupportsUpdate()
        {
            IContentStore xContentStore = GetContentStore();
            return (xContentStore != null && xContentStore.SupportsUpdate());
        }

        /// <summary>
        /// Publishing as a reference also needs the active document to exist on disk.
        /// </summary>
        public bool SupportsReference()
        {
            IContentStore xContentStore = GetContentStore();
            bool retVal = (xContentStore != null && xContentStore.SupportsUpdate() &&
                File.Exists(Service.Instance.OfficeManager.ActiveDocumentName));
            return retVal;
        }

        public bool EnablePublic()
        {
            return SupportsUpdate();
        }

        /// <summary>
        /// Stores that support update hide the description field.
        /// </summary>
        public bool SupportsDescription()
        {
            return !SupportsUpdate();
        }

        public void Update(IPortalNode node)
        {
            GetContentStore().Update(node);
        }
        /// <summary>
        /// Queues the publish, then shows the wait form over the Office window;
        /// PublishDocument_Complete or Async_Error closes it, which is why the form is created
        /// before the call. The content store and m_CurrentPath are captured in the args when the
        /// call is made.
        /// </summary>
        public void PublishDocument(string name, string description, string localFileName,
            eDocumentClass docType, bool asReference, bool isPrivate, string ext)
        {
            // Appends an extension when name has none; see GetFileName.
            string fileName = GetFileName(name, docType);
            m_WaitForm = new WaitForm(false);
            PublishDocumentArgs args = new PublishDocumentArgs(GetContentStore(), m_CurrentPath,
                fileName, description, localFileName, ext, docType, asReference, name, isPrivate);

            AsyncPool.Pool.Call(
                args,
                PublishDocument_DoWork,
                PublishDocument_Complete,
                Async_Error
            );

            m_WaitForm.Wait(Service.Instance.OfficeManager.ApplicationHwnd);
        }
        private void PublishDocument_Complete()
        {
            m_WaitForm.Close();
        }

        /// <summary>
        /// Runs on a pool thread. A reference publish sends an empty byte array in place of the
        /// file content. The local file is deleted even when Publish throws, and a failed delete is
        /// ignored so it cannot replace the publish error.
        /// </summary>
        private void PublishDocument_DoWork(PublishDocumentArgs args)
        {
            try
            {
                byte[] fileContent = args.AsReference ? new byte[0] : File.ReadAllBytes(args.LocalFileName);
                args.ContentStore.Publish(args.CurrentPath, args.FileName, args.Description, string.Empty,
                    args.DocType, fileContent, args.Extension, args.IsPrivate, args.AsReference, args.Caption);
            }
            finally
            {
                // make sure the temorary file is deleted from the hard drive
                try { File.Delete(args.LocalFileName); }
                catch { }
            }
        }

        /// <summary>
        /// selectedIndex is read from LvItems here, on the calling thread, so the row's path and
        /// document type are fixed before the download starts.
        /// </summary>
        public void OpenDocument(string localFileName, OfficeAppType hostApplicationType, int selectedIndex,
            String fileName, string description)
        {
            OpenDocumentArgs args = new OpenDocumentArgs(localFileName, hostApplicationType,
                LvItems[selectedIndex].SearchPath, fileName, description, LvItems[selectedIndex].DocumentType);
            
            AsyncPool.Pool.Call(
                args,
                OpenDocument_DoWork,
                OpenDocument_Complete,
                Async_Error
            );
        }

        /// <summary>
        /// Downloads the document and writes it to LocalFileName, replacing any file already there;
        /// DownloadMultipleDocuments also calls this directly, on the calling thread.
        /// </summary>
        private OpenDocumentArgs OpenDocument_DoWork(OpenDocumentArgs args)
        {
            string searchPath = args.SearchPath;
            byte[] document = GetContentStore().DownLoadDocument(searchPath);
            File.WriteAllBytes(args.LocalFileName, document);
            return args;
        }

        /// <summary>
        /// Browse and upgrade hand the file to DownloadCompleteEvent. Otherwise the file opens in
        /// Office only when the document's application matches the host, or when the store supports
        /// browse and an Excel document is opened from Excel. Any other case leaves the downloaded
        /// file unopened.
        /// </summary>
        private void OpenDocument_Complete(OpenDocumentArgs args)
        {
            string searchPath = args.SearchPath;
            string type = args.DocumentType;
            OfficeAppType appType = Service.Instance.OfficeManager.GetApplicationType(type);
            bool doBrowse = GetContentStore().SupportsBrowse() && args.HostApplicationType == OfficeAppType.Excel && args.DocumentType == "Excel";

            if (m_BrowseAction || m_UpgradeAction)
            {
                // if we are browsing or upgrading a document we simply raise a DownloadComplete - the calling code
                // will then communicate via the content store and the local file to perform its operation

                DownloadCompleteEventHandler handler = DownloadCompleteEvent;
                if (handler != null)
                    handler(this, new DownloadCompleteEventArgs(GetContentStore(), m_CurrentPath,
                    searchPath, args.LocalFileName, args.FileName, args.Desciption));
            }
            else if (args.HostApplicationType == appType || doBrowse)
            {
                Service.Instance.OfficeManager.OpenDocument(args.LocalFileName);
            }
        }

        /// <summary>
        /// Shared error path for publish and open; closing the wait form first keeps a failed
        /// publish from leaving it on screen.
        /// </summary>
        private void Async_Error(Exception ex)
        {
            if (m_WaitForm != null)
                m_WaitForm.Close();
            Service.Instance.UIManager.DoErrorMessage(ex);
        }

        #endregion //Internal Methods

        #region Utility Methods

        /// <summary>
        /// Trace: name "Budget" with active document "Report.xlsx" becomes "Budget.xlsx". When the
        /// active document has no extension, the Office manager supplies the default for type. A
        /// name that already has an extension is returned as is.
        /// </summary>
        public String GetFileName(String sFileName, eDocumentClass type)
        {
            if (Path.GetExtension(sFileName) == string.Empty)
            {
                string ext = Path.GetExtension(Service.Instance.OfficeManager.ActiveDocumentName);
                if (ext == string.Empty)
                    ext = Service.Instance.OfficeManager.GetCurrentDocExtension(type);
                sFileName = sFileName + ext;
            }
            return sFileName;
        }
        #endregion // Utility Methods

        #region New Methods

        /// <summary>
        /// OK is enabled only when the selected store allows an action in the current folder.
        /// </summary>
        public bool EnableOK()
        {
            IContentStore icsr = GetContentStore();
            if (icsr == null)
                return false;
            return icsr.SupportsAction(m_CurrentPath);
        }

        public int GetServerIndex()
        {
            return m_SelectedDsIndex;
        }

        /// <summary>
        /// Restores the server and folder passed to the third constructor. Trace: DsItems
        /// [placeholder, A, B] with LastServer B finds 2 and selects 1; with only [A], 0 becomes
        /// -1, which SelectServer(int, string) turns into 0.
        /// </summary>
        public List<IPortalNode> SelectServer()
        {
            List<IPortalNode> sourceValues = new List<IPortalNode>();
            if (String.IsNullOrEmpty(m_LastServer))
                return sourceValues;
            int itemIndex = -1;
            int ix = -1;
            foreach (String value in m_DsItems)
            {
                itemIndex++;
                if (value == m_LastServer)
                {
                    ix = itemIndex;
                    break;
                }
            }

            ix = (m_DsItems.Count == 0) ? 0 : ix - 1; // subtract -1 for "Select System". if LastServer not found, ix would be -1!!!
            // Suppresses the push for the restored folder, so the copied history stays as it was
            // given.
            m_PushStack = false;
            sourceValues = SelectServer(ix, m_CurrentPath);
            return sourceValues;
        }

        /// <summary>
        /// Collects every document under the selected rows, recursing into folders, then downloads
        /// each one synchronously on the calling thread. A task that fails to download or back up
        /// is left out of the result without a message.
        /// </summary>
        public List<DownloadTask> DownloadMultipleDocuments(List<PublishViewSelectedItem> selectedItemList, String backupDir, StreamWriter logWriter)
        {
            // The server name is parsed from the current search path, which must contain a
            // /server(...) segment.
            bool isAdmin = IsAdmin(ExtractServerName(m_CurrentPath));
            List<DownloadTask> downloadTaskList = new List<DownloadTask>();

            foreach (PublishViewSelectedItem item in selectedItemList)
            {
                IPortalNode node = LvItems[item.SelectedIndex];
                
                // traverse through one node at a time
                TraverseItem(node, downloadTaskList, m_CurrentPath, ExtractFolderName(m_CurrentPath), logWriter, isAdmin);
            }

            List<DownloadTask> retTasks = new List<DownloadTask>();
            
            foreach (DownloadTask task in downloadTaskList)
            {
                try
                {
                    OpenDocument_DoWork(new OpenDocumentArgs(task));
                    if (!string.IsNullOrEmpty(backupDir))
                    {
                        string backupDirFull = backupDir + @"\" + task.BackupDir;
                        Directory.CreateDirectory(backupDirFull);
                        string backupFile = backupDirFull + @"\" + task.FileName;
                        File.Copy(task.LocalFileName, backupFile);
                        logWriter.WriteLine("Back up file " + backupFile + " completed");
                    }
                    retTasks.Add(task);
                }
                catch
                {
                }
            }

            DownloadMultipleCompleteEventHandler handler = DownloadMultipleCompleteEvent;
            if (handler != null)
                handler(this, new DownloadMultipleCompleteEventArgs(GetContentStore(), retTasks));

            return retTasks;
        }

        /// <summary>
        /// Trace: ".../folder(Sales)" gives "Sales)" after skipping the eight characters of
        /// "/folder(", and dropping the final character leaves "Sales". The last /folder( segment
        /// must end the path.
        /// </summary>
        private String ExtractFolderName(string folderPath)
        {
            var xFolderNameStartInd = folderPath.LastIndexOf("/folder(", StringComparison.InvariantCultureIgnoreCase);
            folderPath = folderPath.Substring(xFolderNameStartInd + 8);
            return folderPath.Substring(0, folderPath.Length - 1);
        }

        /// <summary>
        /// Trace: "/server(prod)/folder(x)" starts after the eight characters of "/server(" and
        /// stops at the next ")", giving "prod".
        /// </summary>
        private String ExtractServerName(String path)
        {
            int startInd = path.IndexOf("/server(", StringComparison.InvariantCultureIgnoreCase) + 8;
            int serverNameLength = path.IndexOf(")", startInd, StringComparison.InvariantCultureIgnoreCase) - startInd;
            return path.Substring(startInd, serverNameLength);
        }

        /// <summary>
        /// Depth-first walk. Folders are expanded with a synchronous children call, passing the
        /// folder's own path as the parent and adding its name to backupDir. Documents become
        /// download tasks, and other classes are ignored.
        /// </summary>
        private void TraverseItem(IPortalNode node, List<DownloadTask> taskList, String folderSearchPath, String backupDir, StreamWriter logWriter, bool isAdmin)
        {
            if (node.ObjectClass == eObjectClass.ePortalFolder)
            {
                IContentStore icsr = GetContentStore(m_SelectedDsIndex);
                if (icsr != null)
                {
                    List<IPortalNode> childNodes = icsr.PortalTreeGetChildren(node.SearchPath);
                    if (childNodes != null && childNodes.Count > 0)
                    {
                        foreach (IPortalNode child in childNodes)
                        {
                            TraverseItem(child, taskList, node.SearchPath, backupDir + @"\" + ExtractFolderName(node.SearchPath), logWriter, isAdmin);
                        }
                    }
                }
            }
            else if (node.ObjectClass == eObjectClass.eReportObject || node.ObjectClass == eObjectClass.eDeepReferenceDocument)
            {
                // if file is Public but this user isn't admin, we cant support an upgrade
                if (!node.Private && !isAdmin)
                {
                    logWriter.WriteLine("No permission to upgrade a public worksheet " + node.SearchPath);
                    return;
                }
                
                // The GUID prefix keeps temporary file names distinct, even for documents with the
                // same name in different folders.
                String localFile = System.IO.Path.GetTempPath() + System.Guid.NewGuid().ToString() +
                System.IO.Path.GetFileNameWithoutExtension(node.DefaultName) +
                        node.Extension;
                // folderSearchPath is the parent folder's path, and the last argument marks
                // deep-reference documents.
                DownloadTask task = new DownloadTask(node.SearchPath, folderSearchPath, localFile, 
                    node.DefaultName, node.Description, backupDir, node.Private, 
                    (node.ObjectClass == eObjectClass.eDeepReferenceDocument));
                taskList.Add(task);
                logWriter.WriteLine("Found file " + node.SearchPath);
            }
        }
        #endregion //new Methods

        #region Embedded Classes
        /// <summary>
        /// Read-only snapshot of a publish request, built on the calling thread and read on the
        /// pool thread.
        /// </summary>
        private class PublishDocumentArgs
        {
            public IContentStore ContentStore { get; private set; }
            public string CurrentPath { get; private set; }
            public string LocalFileName { get; private set; }
            public string FileName { get; private set; }
            public string Description { get; private set; }
            public eDocumentClass DocType { get; private set; }
            public string Extension { get; private set; }
            public bool AsReference { get; private set; }
            public string Caption { get; private set; }
            public bool IsPrivate { get; private set; }

            public PublishDocumentArgs(
                IContentStore contentStore, string currentPath,
                string fileName, string description, string localFileName,
                string extension, eDocumentClass docType, bool asReference, string caption, bool isPrivate)
            {
                this.ContentStore = contentStore;
                this.CurrentPath = currentPath;
                this.FileName = fileName;
                this.Description = description;
                this.LocalFileName = localFileName;
                this.DocType = docType;
                this.AsReference = asReference;
                this.Caption = caption;
                this.IsPrivate = isPrivate;
                this.Extension = extension;
            }
        }

        /// <summary>
        /// Carries an open request to the pool thread and then on to OpenDocument_Complete.
        /// </summary>
        private class OpenDocumentArgs
        {
            public string LocalFileName { get; private set; }
            public OfficeAppType HostApplicationType { get; private set; }
            public string SearchPath { get; private set; }
            public String FileName { get; set; }
            public String Desciption { get; set; }
            public String DocumentType { get; set; }

            public OpenDocumentArgs(string localFileName, OfficeAppType hostApplicationType, string searchPath,
                String fileName, String description, String documentType)
            {
                this.LocalFileName = localFileName;
                this.HostApplicationType = hostApplicationType;
                this.SearchPath = searchPath;
                this.FileName = fileName;
                this.Desciption = description;
                this.DocumentType = documentType;
            }

            /// <summary>
            /// Built from a DownloadTask for OpenDocument_DoWork only; HostApplicationType and
            /// DocumentType keep their defaults, and that method does not read them.
            /// </summary>
            public OpenDocumentArgs(DownloadTask task)
            {
                this.LocalFileName = task.LocalFileName;
                this.SearchPath = task.SearchPath;
                this.FileName = task.FileName;
                this.Desciption = task.Desciption;
            }
        }

        #endregion //Embedded Classes
    }
}
