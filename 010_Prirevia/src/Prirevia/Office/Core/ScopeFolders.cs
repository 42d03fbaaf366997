/*
 * Wraps a COM ScopeFolders collection behind the framework's ScopeFolders interface as a read-only
 * collection, exposing Count, an int indexer and enumeration that each forward to the held COM
 * reference. Elements are returned as ScopeFolder wrappers made by ScopeFolder.Create. Create
 * reuses the wrapper registered for the collection's weak key, or builds one that registers
 * itself, and the finalizer removes that entry.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Prirevia.Office.Core
{
    /// <summary />
    public class ScopeFolders : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.ScopeFolders
    {
        /// <summary>
        /// This is the COM collection behind every member, assigned only in the constructor.
        /// </summary>
        private Microsoft.Office.Core.ScopeFolders m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<ScopeFolders> m_WeakWrapper;
        /// <summary>
        /// This holds the last snapshot built by GetEnumerator and is replaced on each call.
        /// </summary>
        private List<Prirevia.Office.Framework.Core.ScopeFolder> m_Enumerable;


        /// <summary />
        public static ScopeFolders Create(Microsoft.Office.Core.ScopeFolders obj)
        {
            ScopeFolders result = null;
            // A null argument returns null with no registry lookup.
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey objKey = new Prirevia.Office.Wrappers.WeakKey(obj);
                // A registered wrapper for this key is returned rather than a new one.
                result = s_Instances.Find(objKey);
                if (result == null)
                {
                    result = new ScopeFolders(obj, objKey);
                }
            }
            return result;
        }

        /// <summary />
        public static ScopeFolders Create(object obj)
        {
            // A non-COM argument, null included, is cast: an existing ScopeFolders wrapper comes
            // back unchanged and other objects give null.
            if (!(obj is Microsoft.Office.Core.ScopeFolders))
            {
                return obj as ScopeFolders;
            }
            return Create(obj as Microsoft.Office.Core.ScopeFolders);
        }


        /// <remarks>
        /// Please use the Create method to get an instance of this class.
        /// </remarks>
        private ScopeFolders(Microsoft.Office.Core.ScopeFolders obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<ScopeFolders>(key, this);
            // The wrapper registers itself once m_obj is set.
            s_Instances.Add(m_WeakWrapper);
        }

        ~ScopeFolders()
        {
            // The finalizer removes the entry by passing the constructor's WeakWrapper.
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
            // Each call builds a new list, so the enumerator sees the COM collection as it was at
            // this moment.
            m_Enumerable = new List<Prirevia.Office.Framework.Core.ScopeFolder>();
            foreach (Microsoft.Office.Core.ScopeFolder obj in m_obj)
            {
                // Every COM element becomes a ScopeFolder wrapper, reused if already registered.
                m_Enumerable.Add(Prirevia.Office.Core.ScopeFolder.Create(obj));
            }
            return m_Enumerable.GetEnumerator();
        }

        /// <summary />
        public Prirevia.Office.Framework.Core.ScopeFolder this[int Index]
        {
            get
            {
                // Index goes to the COM indexer unchanged, and a null result gives null.
                return Prirevia.Office.Core.ScopeFolder.Create(m_obj[Index]);
            }
        }

        /// <summary>
        /// This static registry is shared by every ScopeFolders wrapper.
        /// </summary>
        private static Prirevia.Office.Wrappers.WrapperDictionary<ScopeFolders> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<ScopeFolders>();
    }
}
