/*
 * Groups the plain data objects that the publish view, its presenter and their callers pass to
 * each other. There are event argument classes for an action on one list entry, for an OK
 * confirmation carrying the chosen items, for single and multiple download completion and for
 * folder population, plus a settings object for the dialog. Almost every member is a stored field
 * or auto-property. The only logic is in the first PublishViewOKEventArgs constructor, which may
 * strip the extension from the local file name before storing it.
 */
using System;
using System.Collections.Generic;
using Prirevia.Office.Framework.DataSource;

namespace Prirevia.Office.Framework.Forms.Publish
{
    /// <summary>
    /// Carries an action on one entry, identified by its index and an event type.
    /// </summary>
    public class PublishViewEventArgs : EventArgs
    {
        private int m_Index;
        private PublishEventType m_EventType;
        /// <summary>
        /// Stays empty unless the three-argument constructor supplies a name.
        /// </summary>
        private String m_Rename = String.Empty;

        public int Index
        {
            get { return m_Index; }
            set { m_Index = value; }
        }

        public PublishEventType EventType
        {
            get { return m_EventType; }
            set { m_EventType = value; }
        }

        /// <summary>
        /// Neither constructor sets Node, so it is null until a caller assigns it.
        /// </summary>
        public IPortalNode Node { get; set; }

        public String Rename
        {
            get { return this.m_Rename; }
            set { this.m_Rename = value; }
        }


        public PublishViewEventArgs(int ix, PublishEventType eventType)
        {
            m_Index = ix;
            m_EventType = eventType;
        }
        /// <summary>
        /// Same as the two-argument constructor, but also stores a new name in Rename.
        /// </summary>
        public PublishViewEventArgs(int ix, string name, PublishEventType eventType)
        {
            m_Index = ix;
            m_EventType = eventType;
            m_Rename = name;
        }
    }

    /// <summary>
    /// Holds the remote name, the description and the local file path for one chosen entry, along
    /// with the index it had in the list.
    /// </summary>
    public class PublishViewSelectedItem
    {
        private string m_FileName;
        private string m_Description;
        private string m_LocalFileName;
        /// <summary>
        /// The -1 initial value never survives, because the only constructor always overwrites it
        /// with its argument.
        /// </summary>
        private int m_SelectedIndex = -1;


        public PublishViewSelectedItem(string mFileName, string mDescription, string mLocalFileName, int mSelectedIndex)
        {
            m_FileName = mFileName;
            m_Description = mDescription;
            m_LocalFileName = mLocalFileName;
            m_SelectedIndex = mSelectedIndex;
        }

        public string FileName
        {
            get { return m_FileName; }
            set { m_FileName = value; }
        }

        public string Description
        {
            get { return m_Description; }
            set { m_Description = value; }
        }

        public string LocalFileName
        {
            get { return m_LocalFileName; }
            set { m_LocalFileName = value; }
        }

        public int SelectedIndex
        {
            get { return m_SelectedIndex; }
            set { m_SelectedIndex = value; }
        }
    }

    /// <summary>
    /// Event arguments raised on confirmation; the selected items travel as a list, so a single
    /// class serves one-item and many-item results.
    /// </summary>
    public class PublishViewOKEventArgs : EventArgs
    {
        /// <summary>
        /// The list constructor replaces this list with the caller's own list, not a copy.
        /// </summary>
        private List<PublishViewSelectedItem> m_SelectedItemList = new List<PublishViewSelectedItem>();
        public List<PublishViewSelectedItem> SelectedItemList
        {
            get { return m_SelectedItemList; }
        }

        /// <summary>
        /// Only the single-item constructor sets these two flags; the list constructor leaves both
        /// false.
        /// </summary>
        public bool AsReference { get; private set; }
        public bool IsPrivate { get; private set; }

        public PublishViewOKEventArgs(string fn, string desc, string lfn, int selectedIndex, string extension, bool isPrivate, bool asReference = false)
        {
            // The extension check is a case-sensitive string comparison, and it is skipped when
            // the expected extension is null or whitespace. Example: lfn "C:\tmp\a.tmp" with
            // extension ".docx" differs, so it becomes "a"; lfn "b.docx" with ".docx" stays
            // unchanged.
            if (System.IO.Path.GetExtension(lfn) != extension && !String.IsNullOrWhiteSpace(extension))
            {
                // GetFileNameWithoutExtension drops the directory as well as the extension, so the
                // stored value becomes a bare name.
                lfn = System.IO.Path.GetFileNameWithoutExtension(lfn);
            }
            m_SelectedItemList.Add(new PublishViewSelectedItem(fn, desc, lfn, selectedIndex));
            IsPrivate = isPrivate;
            AsReference = asReference;

        }

        /// <summary>
        /// Stores the given list reference, so later changes made by the caller show through
        /// SelectedItemList.
        /// </summary>
        public PublishViewOKEventArgs(List<PublishViewSelectedItem> list)
        {
            m_SelectedItemList = list;
        }
    }

    /// <summary>
    /// Describes one finished download: the store it came from, the folder and file search paths,
    /// the local copy, and the name and description.
    /// </summary>
    public class DownloadCompleteEventArgs : EventArgs
    {
        public string FolderSearchPath
        {
            get;
            set;
        }

        public string FileSearchPath
        {
            get;
            set;
        }

        public string LocalFileName
        {
            get;
            set;
        }

        public string FileName
        {
            get;
            set;
        }

        public string Desciption
        {
            get;
            set;
        }

        public IContentStore ContentStore
        {
            get;
            set;
        }

        public DownloadCompleteEventArgs(IContentStore store, string folderSearchPath, string fileSearchPath, string localFile, string fileName, string description)
        {
            ContentStore = store;
            FolderSearchPath = folderSearchPath;
            FileSearchPath = fileSearchPath;
            LocalFileName = localFile;
            FileName = fileName;
            Desciption = description;
        }
    }

    /// <summary>
    /// The multi-download counterpart: one store shared by a list of DownloadTask entries.
    /// </summary>
    public class DownloadMultipleCompleteEventArgs : EventArgs
    {
        public IContentStore ContentStore
        {
            get;
            set;
        }

        public List<DownloadTask> DownloadTaskList
        {
            get;
            set;
        }

        public DownloadMultipleCompleteEventArgs(IContentStore store, List<DownloadTask> downloadTasks)
        {
            ContentStore = store;
            DownloadTaskList = downloadTasks;
        }
    }

    /// <summary>
    /// SearchPath, FolderSearchPath, LocalFileName, IsPrivate and IsReference can only be set
    /// through the constructor. FileName, Desciption and BackupDir stay writable afterwards.
    /// </summary>
    public class DownloadTask
    {
        /// <summary>
        /// Gets the search path.
        /// </summary>
        /// <value>
        /// The search path.
        /// </value>
        public string SearchPath {get; private set;}

        /// <summary>
        /// Gets the folder search path.
        /// </summary>
        /// <value>
        /// The folder search path.
        /// </value>
        public string FolderSearchPath { get; private set; }

        /// <summary>
        /// Gets the local name of the file.
        /// </summary>
        /// <value>
        /// The name of the local file.
        /// </value>
        public string LocalFileName { get; private set; }

        /// <summary>
        /// Gets the name of the file.
        /// </summary>
        /// <value>
        /// The name of the file.
        /// </value>
        public string FileName { get; set; }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public string Desciption { get; set; }

        public String BackupDir
        {
            get;set;
        }

        public bool IsPrivate { get; private set; }

        public bool IsReference { get; private set; }

         public DownloadTask(string searchPath, string folderSearchPath, string localFileName, string fileName, string description, string backupDir, bool isPrivate, bool isReference)
         {
             SearchPath = searchPath;
             FolderSearchPath = folderSearchPath;
             LocalFileName = localFileName;
             FileName = fileName;
             Desciption = description;
             BackupDir = backupDir;
             IsPrivate = isPrivate;
             IsReference = isReference;
         }
    }

    public class PopulateFoldersCompleteEventArgs : EventArgs
    {
        /// <summary>
        /// The constructor replaces this initial list with its argument, which may be null.
        /// </summary>
        private List<IPortalNode> m_Items = new List<IPortalNode>();
        public List<IPortalNode> Items
        {
            get { return m_Items; }
            set { m_Items = value; }
        }
        public PopulateFoldersCompleteEventArgs(List<IPortalNode> items)
        {
            m_Items = items;
        }
    }

    /// <summary>
    /// Settings for the dialog: its texts, its accessibility strings, the OK button text and image
    /// key, read-only and visibility flags, and the dialog and filter types.
    /// </summary>
    public class ViewProperties
    {
        private String m_text = String.Empty;
        public String Text
        {
            get { return m_text; }
            set { m_text = value; }
        }

        private String m_AccName = String.Empty;
        public String AccName
        {
            get { return m_AccName; }
            set { m_AccName = value; }
        }

        private String m_AccDesc = String.Empty;
        public String AccDesc
        {
            get { return m_AccDesc; }
            set { m_AccDesc = value; }
        }

        private String m_OKtext = String.Empty;
        public String OKtext
        {
            get { return m_OKtext; }
            set { m_OKtext = value; }
        }

        private String m_OKImageKey = String.Empty;
        public String OKImageKey
        {
            get { return m_OKImageKey; }
            set { m_OKImageKey = value; }
        }

        public bool TxtNameReadOnly
        {
            get { return m_txtNameReadOnly; }
            set { m_txtNameReadOnly = value; }
        }
        private bool m_txtNameReadOnly = false;


        public bool TxtDescReadOnly
        {
            get { return m_txtDescReadOnly; }
            set { m_txtDescReadOnly = value; }
        }
        private bool m_txtDescReadOnly = false;

        private String m_Desc = String.Empty;
        public String Desc
        {
            get { return m_Desc; }
            set { m_Desc = value; }
        }

        private String m_Name = String.Empty;
        public String Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        private DialogType m_Type;
        public DialogType Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        private bool m_DescVisible;
        public bool DescVisible
        {
            get { return m_DescVisible; }
            set { m_DescVisible = value; }
        }

        private DialogFilterType m_FilterType;
        public DialogFilterType FilterType
        {
            get { return m_FilterType; }
            set { m_FilterType = value; }
        }

        /// <summary>
        /// Unlike the string fields above, which start empty, LastServer and LastFolder start as
        /// null until they are set.
        /// </summary>
        private String m_LastServer;
        /// <summary>
        /// Gets or sets the last server.
        /// </summary>
        /// <value>
        /// The last server.
        /// </value>
        public String LastServer
        {
            get { return m_LastServer; }
            set { m_LastServer = value; }
        }

        String lastFolder;
        /// <summary>
        /// Gets or sets the last folder.
        /// </summary>
        /// <value>
        /// The last folder.
        /// </value>
        public String LastFolder
        {
            get { return lastFolder; }
            set { lastFolder = value; }
        }
    }
}
