using System.Collections.Generic;

namespace Prirevia.Office.Core
{
    /// <summary />
    public class ScopeFolder : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.ScopeFolder
    {
        /// <summary>
        /// Wraps one COM ScopeFolder. Its child folders are exposed through a ScopeFolders wrapper.
        /// </summary>
        private Microsoft.Office.Core.ScopeFolder m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<ScopeFolder> m_WeakWrapper;


        /// <summary />
        public static ScopeFolder Create(Microsoft.Office.Core.ScopeFolder obj)
        {
            // A null COM object yields null.
            ScopeFolder result = null;
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey objKey = new Prirevia.Office.Wrappers.WeakKey(obj);
                // Look up before constructing, because the constructor registers itself in
                // s_Instances.
                result = s_Instances.Find(objKey);
                if (result == null)
                {
                    result = new ScopeFolder(obj, objKey);
                }
            }
            return result;
        }

        /// <summary />
        public static ScopeFolder Create(object obj)
        {
            // An existing ScopeFolder wrapper passes through this as-cast, and any other non-COM
            // value becomes null.
            if (!(obj is Microsoft.Office.Core.ScopeFolder))
            {
                return obj as ScopeFolder;
            }
            return Create(obj as Microsoft.Office.Core.ScopeFolder);
        }



        /// <remarks>
        /// Please use the Create method to get an instance of this class.
        /// </remarks>
        private ScopeFolder(Microsoft.Office.Core.ScopeFolder obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<ScopeFolder>(key, this);
            // Registration here lets Create return this instance for the same COM object.
            s_Instances.Add(m_WeakWrapper);
        }

        ~ScopeFolder()
        {
            // Finalization removes the entry, so the next Create builds a new wrapper.
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary />
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        /// <summary>
        /// Adds this scope folder to Microsoft Outlook&apos;s search scope. You cannot remove items from the search scope programmatically.  You must remove them through the Search Options dialog box.
        /// </summary>
        public void AddToSearchFolders()
        {
            m_obj.AddToSearchFolders();
        }

        /// <summary>
        /// Application
        /// </summary>
        public object Application
        {
            get
            {
                return m_obj.Application;
            }
        }

        /// <summary>
        /// Creator
        /// </summary>
        public int Creator
        {
            get
            {
                return m_obj.Creator;
            }
        }

        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get
            {
                return m_obj.Name;
            }
        }

        /// <summary>
        /// Path
        /// </summary>
        public string Path
        {
            get
            {
                return m_obj.Path;
            }
        }

        /// <summary>
        /// ScopeFolder.ScopeFolders.  Read Only.
        /// </summary>
        public Prirevia.Office.Framework.Core.ScopeFolders ScopeFolders
        {
            get
            {
                // Wrapped on every read. While the collection's wrapper is still cached, the same
                // instance comes back each time.
                return Prirevia.Office.Core.ScopeFolders.Create(m_obj.ScopeFolders);
            }
        }

        /// <summary>
        /// Shared by all ScopeFolder wrappers and initialized before first use.
        /// </summary>
        private static Prirevia.Office.Wrappers.WrapperDictionary<ScopeFolder> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<ScopeFolder>();
    }
}
