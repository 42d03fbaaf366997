/*
 * Wraps a COM shared-workspace folder behind the framework's interface. It uses the same
 * registry-based Create, constructor and finalizer pattern as the other wrappers here, and
 * forwards every member to COM.
 */
using C2Legacy= Prirevia.Office.Framework;
using Wraps = Prirevia.Office.Wrappers;

namespace Prirevia.Office.Core
{
    public class SharedWorkspaceFolder : C2Legacy.IWrapperObject, C2Legacy.Core.SharedWorkspaceFolder
    {
        /// <summary>
        /// COM folder that all members forward to.
        /// </summary>
        private Microsoft.Office.Core.SharedWorkspaceFolder m_obj;
        private Wraps.WeakWrapper<SharedWorkspaceFolder> m_WeakWrapper;

        /// <summary>
        /// Null gives null. Otherwise the registered wrapper is reused when Find locates it; if
        /// not, a new one is built and registered.
        /// </summary>
        public static SharedWorkspaceFolder Create(Microsoft.Office.Core.SharedWorkspaceFolder obj)
        {
            SharedWorkspaceFolder result = null;
            if (obj != null)
            {
                var key = new Wraps.WeakKey(obj);
                result = s_Instances.Find(key);
                if (result == null) result = new SharedWorkspaceFolder(obj, key);
            }
            return result;
        }
        
         /// <summary>
         /// For non-COM input, an existing wrapper is returned and anything else yields null.
         /// </summary>
         public static SharedWorkspaceFolder Create(object obj)
        {
            if (!(obj is Microsoft.Office.Core.SharedWorkspaceFolder)) return (obj as SharedWorkspaceFolder);
            return Create(obj as Microsoft.Office.Core.SharedWorkspaceFolder);
        }
        
        private SharedWorkspaceFolder(Microsoft.Office.Core.SharedWorkspaceFolder obj, Wraps.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wraps.WeakWrapper<SharedWorkspaceFolder>(key,this);
            s_Instances.Add(m_WeakWrapper);
        }
        
        /// <summary>
        /// Removes the registry entry on finalization.
        /// </summary>
        ~SharedWorkspaceFolder()
        {
	        s_Instances.Remove(m_WeakWrapper);
        }
            
        public object UnderlyingCOMObject { get { return m_obj; } }
        
        public object Application
        {
            get { return m_obj.Application; }
        }

        public int Creator
        {
            get { return m_obj.Creator; }
        }

        /// <summary>
        /// The flag is untyped and passed to COM unchanged; its effect on a folder that holds files
        /// is decided by COM.
        /// </summary>
        public void Delete(object DeleteEventIfFolderContainsFiles)
        {
            m_obj.Delete(DeleteEventIfFolderContainsFiles);
        }

        public string FolderName
        {
            get { return m_obj.FolderName; }
        }

        public object Parent
        {
            get { return m_obj.Parent; }
        }
        /// <summary>
        /// Registry shared by all SharedWorkspaceFolder wrappers.
        /// </summary>
        private static Wraps.WrapperDictionary<SharedWorkspaceFolder> s_Instances = new Wraps.WrapperDictionary<SharedWorkspaceFolder>();
    }
}
