/*
 * Wraps a single COM shared-workspace file behind the framework's interface. Create reuses a
 * registered wrapper when Find locates one and otherwise builds and registers a new one; the
 * finalizer drops the entry. All members forward straight to COM, with dates returned as untyped
 * objects.
 */
using C2Legacy= Prirevia.Office.Framework;
using Wraps = Prirevia.Office.Wrappers;

namespace Prirevia.Office.Core
{
    public class SharedWorkspaceFile : C2Legacy.IWrapperObject, C2Legacy.Core.SharedWorkspaceFile
    {
        /// <summary>
        /// COM file that every member forwards to.
        /// </summary>
        private Microsoft.Office.Core.SharedWorkspaceFile m_obj;
        private Wraps.WeakWrapper<SharedWorkspaceFile> m_WeakWrapper;

        /// <summary>
        /// Returns null for null input, which lets SharedWorkspaceFiles.Add and its indexer pass
        /// COM nulls through as null.
        /// </summary>
        public static SharedWorkspaceFile Create(Microsoft.Office.Core.SharedWorkspaceFile obj)
        {
            SharedWorkspaceFile result = null;
            if (obj != null)
            {
                var key = new Wraps.WeakKey(obj);
                result = s_Instances.Find(key);
                if (result == null) result = new SharedWorkspaceFile(obj, key);
            }
            return result;
        }
        
         /// <summary>
         /// Returns an existing wrapper as is, and null for any other non-COM value.
         /// </summary>
         public static SharedWorkspaceFile Create(object obj)
        {
            if (!(obj is Microsoft.Office.Core.SharedWorkspaceFile)) return (obj as SharedWorkspaceFile);
            return Create(obj as Microsoft.Office.Core.SharedWorkspaceFile);
        }
        
        private SharedWorkspaceFile(Microsoft.Office.Core.SharedWorkspaceFile obj, Wraps.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wraps.WeakWrapper<SharedWorkspaceFile>(key,this);
            s_Instances.Add(m_WeakWrapper);
        }
        
        ~SharedWorkspaceFile()
        {
	        s_Instances.Remove(m_WeakWrapper);
        }
            
        public object UnderlyingCOMObject { get { return m_obj; } }
        
        public object Application
        {
            get { return m_obj.Application; }
        }

        public string CreatedBy
        {
            get { return m_obj.CreatedBy; }
        }

        /// <summary>
        /// Returned as an object exactly as COM gives it; callers must convert it themselves.
        /// </summary>
        public object CreatedDate
        {
            get { return m_obj.CreatedDate; }
        }

        public int Creator
        {
            get { return m_obj.Creator; }
        }

        /// <summary>
        /// Deletion happens in COM; this wrapper and its registry entry remain until finalization.
        /// </summary>
        public void Delete()
        {
            m_obj.Delete();
        }

        public string ModifiedBy
        {
            get { return m_obj.ModifiedBy; }
        }

        public object ModifiedDate
        {
            get { return m_obj.ModifiedDate; }
        }

        public object Parent
        {
            get { return m_obj.Parent; }
        }

        public string URL
        {
            get { return m_obj.URL; }
        }
        
        /// <summary>
        /// Registry shared by all SharedWorkspaceFile wrappers.
        /// </summary>
        private static Wraps.WrapperDictionary<SharedWorkspaceFile> s_Instances = new Wraps.WrapperDictionary<SharedWorkspaceFile>();
    }
}
