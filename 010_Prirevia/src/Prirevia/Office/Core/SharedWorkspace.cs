/*
 * Wraps a COM shared workspace behind the framework's SharedWorkspace interface. It uses the
 * per-type registry, so Create hands back an existing wrapper when Find locates one for the COM
 * object. Files, folders, links, members and tasks are returned as wrappers from those
 * collections' own Create methods. The remaining members forward to COM with values unchanged.
 */
using C2Legacy= Prirevia.Office.Framework;
using Wraps = Prirevia.Office.Wrappers;

namespace Prirevia.Office.Core
{
    public class SharedWorkspace : C2Legacy.IWrapperObject, C2Legacy.Core.SharedWorkspace
    {
        /// <summary>
        /// COM workspace that every member forwards to; assigned once in the constructor.
        /// </summary>
        private Microsoft.Office.Core.SharedWorkspace m_obj;
        private Wraps.WeakWrapper<SharedWorkspace> m_WeakWrapper;

        /// <summary>
        /// Null in, null out. Otherwise it looks up the registry first and constructs only when the
        /// lookup returns null.
        /// </summary>
        public static SharedWorkspace Create(Microsoft.Office.Core.SharedWorkspace obj)
        {
            SharedWorkspace result = null;
            if (obj != null)
            {
                var key = new Wraps.WeakKey(obj);
                result = s_Instances.Find(key);
                if (result == null) result = new SharedWorkspace(obj, key);
            }
            return result;
        }
        
         /// <summary>
         /// Non-COM input yields itself if it is already a SharedWorkspace wrapper, and null
         /// otherwise.
         /// </summary>
         public static SharedWorkspace Create(object obj)
        {
            if (!(obj is Microsoft.Office.Core.SharedWorkspace)) return (obj as SharedWorkspace);
            return Create(obj as Microsoft.Office.Core.SharedWorkspace);
        }
        
        private SharedWorkspace(Microsoft.Office.Core.SharedWorkspace obj, Wraps.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wraps.WeakWrapper<SharedWorkspace>(key,this);
            s_Instances.Add(m_WeakWrapper);
        }
        
        /// <summary>
        /// The finalizer removes the registry entry the constructor added.
        /// </summary>
        ~SharedWorkspace()
        {
	        s_Instances.Remove(m_WeakWrapper);
        }
            
        public object UnderlyingCOMObject { get { return m_obj; } }
        
        public object Application
        {
            get { return m_obj.Application; }
        }

        public bool Connected
        {
            get { return m_obj.Connected; }
        }

        /// <summary>
        /// URL and Name are untyped and passed to COM unchanged, so no type or format check happens
        /// here.
        /// </summary>
        public void CreateNew(object URL, object Name)
        {
            m_obj.CreateNew(URL, Name);
        }

        public int Creator
        {
            get { return m_obj.Creator; }
        }

        public void Delete()
        {
            m_obj.Delete();
        }

        public void Disconnect()
        {
            m_obj.Disconnect();
        }

        public C2Legacy.Core.SharedWorkspaceFiles Files
        {
            get { return Core.SharedWorkspaceFiles.Create(m_obj.Files); }
        }

        public C2Legacy.Core.SharedWorkspaceFolders Folders
        {
            get { return Core.SharedWorkspaceFolders.Create(m_obj.Folders); }
        }

        /// <summary>
        /// The value comes back as a plain object with no conversion; callers must interpret it
        /// themselves.
        /// </summary>
        public object LastRefreshed
        {
            get { return m_obj.LastRefreshed; }
        }

        public C2Legacy.Core.SharedWorkspaceLinks Links
        {
            get { return Core.SharedWorkspaceLinks.Create(m_obj.Links); }
        }

        public C2Legacy.Core.SharedWorkspaceMembers Members
        {
            get { return Core.SharedWorkspaceMembers.Create(m_obj.Members); }
        }

        public string Name
        {
            get { return m_obj.Name; }
            set	{ m_obj.Name = value; }
        }

        public object Parent
        {
            get { return m_obj.Parent; }
        }

        public void Refresh()
        {
            m_obj.Refresh();
        }

        public void RemoveDocument()
        {
            m_obj.RemoveDocument();
        }

        public string SourceURL
        {
            get { return m_obj.SourceURL; }
            set	{ m_obj.SourceURL = value; }
        }

        public C2Legacy.Core.SharedWorkspaceTasks Tasks
        {
            get { return Core.SharedWorkspaceTasks.Create(m_obj.Tasks); }
        }

        public string URL
        {
            get { return m_obj.URL; }
        }
        
        /// <summary>
        /// Registry shared by all SharedWorkspace wrappers.
        /// </summary>
        private static Wraps.WrapperDictionary<SharedWorkspace> s_Instances = new Wraps.WrapperDictionary<SharedWorkspace>();
    }
}
