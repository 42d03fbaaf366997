using System;
using System.Collections.Generic;
using System.Collections;

namespace Prirevia.Office.Core
{
    /// <summary />
    public class SearchFolders : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.SearchFolders
    {
        /// <summary>
        /// Wraps a COM SearchFolders collection whose items are scope folders.
        /// </summary>
        private Microsoft.Office.Core.SearchFolders m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<SearchFolders> m_WeakWrapper;
        /// <summary>
        /// Holds ScopeFolder wrappers, since that is what this collection contains. Each
        /// GetEnumerator call replaces it.
        /// </summary>
        private List<Prirevia.Office.Framework.Core.ScopeFolder> m_Enumerable;


        /// <summary />
        public static SearchFolders Create(Microsoft.Office.Core.SearchFolders obj)
        {
            // A null COM object yields null.
            SearchFolders result = null;
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey objKey = new Prirevia.Office.Wrappers.WeakKey(obj);
                // The lookup precedes construction, since the constructor registers itself.
                result = s_Instances.Find(objKey);
                if (result == null)
                {
                    result = new SearchFolders(obj, objKey);
                }
            }
            return result;
        }

        /// <summary />
        public static SearchFolders Create(object obj)
        {
            // An existing wrapper passes through this as-cast, and any other non-COM value becomes
            // null.
            if (!(obj is Microsoft.Office.Core.SearchFolders))
            {
                return obj as SearchFolders;
            }
            return Create(obj as Microsoft.Office.Core.SearchFolders);
        }

        /// <remarks>
        /// Please use the Create method to get an instance of this class.
        /// </remarks>
        private SearchFolders(Microsoft.Office.Core.SearchFolders obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<SearchFolders>(key, this);
            // From now on, Create returns this instance for the same COM object.
            s_Instances.Add(m_WeakWrapper);
        }

        ~SearchFolders()
        {
            // After finalization Create will build a fresh wrapper.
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
        /// Add this ScopeFolder object to the IScopeFolder collection to indicate its inclusion in the search scope. When creating a search scope, you must declare a variable under the ScopeFolder data type. You cannot create and use a search scope folder within a single line of Visual Basic Code.
        /// </summary>
        public void Add(Prirevia.Office.Framework.Core.ScopeFolder ScopeFolder)
        {
            // A null ScopeFolder throws NullReferenceException here. A wrapper whose
            // UnderlyingCOMObject is not a COM ScopeFolder is passed to COM as null.
            m_obj.Add(ScopeFolder.UnderlyingCOMObject as Microsoft.Office.Core.ScopeFolder);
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
        /// Count
        /// </summary>
        public int Count
        {
            get
            {
                return m_obj.Count;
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

        /// <summary />
        public System.Collections.IEnumerator GetEnumerator()
        {
            m_Enumerable = new List<Prirevia.Office.Framework.Core.ScopeFolder>();
            // The folders are copied up front, so later additions or removals do not reach this
            // enumerator.
            foreach (Microsoft.Office.Core.ScopeFolder obj in m_obj)
            {
                m_Enumerable.Add(Prirevia.Office.Core.ScopeFolder.Create(obj));
            }
            return m_Enumerable.GetEnumerator();
        }

        /// <summary>
        /// IScopeFolder.Remove().
        /// </summary>
        public void Remove(int Index)
        {
            // Index is forwarded without a bounds check, and the COM collection decides which
            // values are valid.
            m_obj.Remove(Index);
        }

        /// <summary>
        /// Retrieves an IScopeFolder object from the IScopeFolders collection through the index number.
        /// </summary>
        public Prirevia.Office.Framework.Core.ScopeFolder this[int Index]
        {
            get
            {
                // A null item from COM comes back as null.
                return Prirevia.Office.Core.ScopeFolder.Create(m_obj[Index]);
            }
        }

        /// <summary>
        /// Shared by all SearchFolders wrappers and initialized before first use.
        /// </summary>
        private static Prirevia.Office.Wrappers.WrapperDictionary<SearchFolders> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<SearchFolders>();
    }
}
