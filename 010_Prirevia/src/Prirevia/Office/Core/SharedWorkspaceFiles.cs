/*
 * Wraps the COM collection of shared-workspace files. Add, the indexer and enumeration each return
 * files as SharedWorkspaceFile wrappers. The collection wrapper itself comes from the
 * registry-backed Create pattern. GetEnumerator copies the whole collection into a list of
 * wrappers before iterating.
 */
using System;
using C2Legacy= Prirevia.Office.Framework;
using Wraps = Prirevia.Office.Wrappers;

namespace Prirevia.Office.Core
{
    public class SharedWorkspaceFiles : C2Legacy.IWrapperObject, C2Legacy.Core.SharedWorkspaceFiles
    {
        private Microsoft.Office.Core.SharedWorkspaceFiles m_obj;
        private Wraps.WeakWrapper<SharedWorkspaceFiles> m_WeakWrapper;
        /// <summary>
        /// List from the latest GetEnumerator call, replaced each time.
        /// </summary>
        private System.Collections.Generic.List<C2Legacy.Core.SharedWorkspaceFile> m_Enumerable;

        /// <summary>
        /// Looks up the registry by a key built from the COM collection; it constructs and
        /// registers only when nothing is found, and returns null for null input.
        /// </summary>
        public static SharedWorkspaceFiles Create(Microsoft.Office.Core.SharedWorkspaceFiles obj)
        {
            SharedWorkspaceFiles result = null;
            if (obj != null)
            {
                var key = new Wraps.WeakKey(obj);
                result = s_Instances.Find(key);
                if (result == null) result = new SharedWorkspaceFiles(obj, key);
            }
            return result;
        }
        
         public static SharedWorkspaceFiles Create(object obj)
        {
            if (!(obj is Microsoft.Office.Core.SharedWorkspaceFiles)) return (obj as SharedWorkspaceFiles);
            return Create(obj as Microsoft.Office.Core.SharedWorkspaceFiles);
        }
        
        private SharedWorkspaceFiles(Microsoft.Office.Core.SharedWorkspaceFiles obj, Wraps.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wraps.WeakWrapper<SharedWorkspaceFiles>(key,this);
            s_Instances.Add(m_WeakWrapper);
        }
        
        ~SharedWorkspaceFiles()
        {
	        s_Instances.Remove(m_WeakWrapper);
        }
            
        public object UnderlyingCOMObject { get { return m_obj; } }
        
        /// <summary>
        /// All four arguments go to COM unchanged. The new file is wrapped, and the result is null
        /// if COM returns null.
        /// </summary>
        public C2Legacy.Core.SharedWorkspaceFile Add(string FileName, object ParentFolder, object OverwriteIfFileAlreadyExists, object KeepInSync)
        {
            return Core.SharedWorkspaceFile.Create(m_obj.Add(FileName, ParentFolder, OverwriteIfFileAlreadyExists, KeepInSync));
        }

        public object Application
        {
            get { return m_obj.Application; }
        }

        public int Count
        {
            get { return m_obj.Count; }
        }

        public int Creator
        {
            get { return m_obj.Creator; }
        }

        /// <summary>
        /// Each COM item is wrapped via SharedWorkspaceFile.Create into a fresh list, so the
        /// returned enumerator does not see later changes to the collection.
        /// </summary>
        public System.Collections.IEnumerator	GetEnumerator()
		{
			m_Enumerable = new System.Collections.Generic.List<C2Legacy.Core.SharedWorkspaceFile>();
			foreach (var item in m_obj)
			{
				m_Enumerable.Add(SharedWorkspaceFile.Create(item));
			}
			return m_Enumerable.GetEnumerator();
		}

        public bool ItemCountExceeded
        {
            get { return m_obj.ItemCountExceeded; }
        }

        public object Parent
        {
            get { return m_obj.Parent; }
        }

        /// <summary>
        /// Index is passed to COM unchanged, so its base and bounds checks are those of COM.
        /// </summary>
        public C2Legacy.Core.SharedWorkspaceFile this[int Index]
        {
            get { return Core.SharedWorkspaceFile.Create(m_obj[Index]); }
        }
        
        /// <summary>
        /// Registry shared by all SharedWorkspaceFiles wrappers.
        /// </summary>
        private static Wraps.WrapperDictionary<SharedWorkspaceFiles> s_Instances = new Wraps.WrapperDictionary<SharedWorkspaceFiles>();
    }
}
