/*
 * Wraps a COM list of found file names behind the framework's FoundFiles1 interface, passing
 * Count, Creator, Application and indexed access straight to the wrapped object. Create reuses a
 * wrapper that the static s_Instances registry already holds for the same COM object and otherwise
 * builds and registers a new one; the finalizer unregisters it. Enumeration copies the names into
 * a list first, so callers iterate a snapshot rather than the live COM collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Core
{
    public class FoundFiles : IWrapperObject, FoundFiles1
    {
        private Microsoft.Office.Core.FoundFiles m_obj;
        private WeakWrapper<FoundFiles> m_WeakWrapper;

        public static FoundFiles Create(Microsoft.Office.Core.FoundFiles obj)
        {
            FoundFiles retObj = null;
            if (obj != null)
            {
                WeakKey wkey = new WeakKey(obj);
                retObj = s_Instances.Find(wkey);
                if (retObj == null)
                {
                    retObj = new FoundFiles(obj, wkey);
                }
            }
            return retObj;
        }

        /// <summary>
        /// Inputs that are not a COM FoundFiles fall through to the as-cast: an existing wrapper
        /// comes back unchanged, and anything else gives null.
        /// </summary>
        public static FoundFiles Create(Object obj)
        {
            if (obj is Microsoft.Office.Core.FoundFiles)
            {
                return (FoundFiles.Create((obj as Microsoft.Office.Core.FoundFiles)));
            }
            return (obj as FoundFiles);
        }

        private FoundFiles(Microsoft.Office.Core.FoundFiles obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<FoundFiles>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~FoundFiles()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public Object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        public Object Application
        {
            get
            {
                return m_obj.Application;
            }
        }

        public System.Int32 Count
        {
            get
            {
                return m_obj.Count;
            }
        }

        public System.Int32 Creator
        {
            get
            {
                return m_obj.Creator;
            }
        }

        /// <summary>
        /// Each call copies every item into a new list and enumerates that copy, so changes made
        /// after the call are not seen. The foreach casts each item to string, and an item that is
        /// not a string throws InvalidCastException.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            m_Enumerable = new System.Collections.Generic.List<System.String>();
            foreach (System.String item in m_obj)
            {
                m_Enumerable.Add(item);
            }
            return m_Enumerable.GetEnumerator();
        }

        /// <summary>
        /// Index reaches the COM collection unchanged, and no bounds check is made here.
        /// </summary>
        public System.String this[System.Int32 Index]
        {
            get
            {
                return m_obj[Index];
            }
        }

        private static WrapperDictionary<FoundFiles> s_Instances = new WrapperDictionary<FoundFiles>();
        /// <summary>
        /// Holds the snapshot from the latest GetEnumerator call. Each call replaces it, while
        /// enumerators handed out earlier keep their own list.
        /// </summary>
        private List<System.String> m_Enumerable;
    }
}
