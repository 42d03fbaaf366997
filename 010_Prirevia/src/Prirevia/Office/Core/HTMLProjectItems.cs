/*
 * Wraps a COM collection of HTML project items behind the framework's HTMLProjectItems interface,
 * exposing Count, lookup by index and enumeration, with each item returned as an HTMLProjectItem
 * wrapper. Create reuses a wrapper that the static s_Instances registry holds for the same COM
 * object; otherwise it constructs one, which registers itself, and the finalizer removes the
 * entry. Enumeration first wraps every COM item into a new list, so callers iterate a snapshot
 * taken when GetEnumerator ran.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Core
{
    public class HTMLProjectItems : IWrapperObject, Prirevia.Office.Framework.Core.HTMLProjectItems
    {
        private Microsoft.Office.Core.HTMLProjectItems m_obj;
        private WeakWrapper<HTMLProjectItems> m_WeakWrapper;

        /// <summary>
        /// Null gives null. A registry hit for this key returns the earlier wrapper, and a miss
        /// builds a new one.
        /// </summary>
        public static HTMLProjectItems Create(Microsoft.Office.Core.HTMLProjectItems obj)
        {
            HTMLProjectItems retObj = null;
            if (obj != null)
            {
                WeakKey wkey = new WeakKey(obj);
                retObj = s_Instances.Find(wkey);
                if (retObj == null)
                {
                    retObj = new HTMLProjectItems(obj, wkey);
                }
            }
            return retObj;
        }

        /// <summary>
        /// Other inputs fall to the as-cast: an existing wrapper is returned as is, and anything
        /// else gives null.
        /// </summary>
        public static HTMLProjectItems Create(Object obj)
        {
            if (obj is Microsoft.Office.Core.HTMLProjectItems)
            {
                return (HTMLProjectItems.Create((obj as Microsoft.Office.Core.HTMLProjectItems)));
            }
            return (obj as HTMLProjectItems);
        }

        private HTMLProjectItems(Microsoft.Office.Core.HTMLProjectItems obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<HTMLProjectItems>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~HTMLProjectItems()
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
        /// Each call builds a fresh list, wrapping every COM item through HTMLProjectItem.Create,
        /// so the items reuse any wrappers already registered for them.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            m_Enumerable = new System.Collections.Generic.List<Prirevia.Office.Framework.Core.HTMLProjectItem>();
            foreach (Microsoft.Office.Core.HTMLProjectItem item in m_obj)
            {
                m_Enumerable.Add(Prirevia.Office.Core.HTMLProjectItem.Create(item));
            }
            return m_Enumerable.GetEnumerator();
        }

        /// <summary>
        /// Index is passed by ref, so any value the COM call writes back into it reaches the
        /// caller's variable. The item comes back wrapped through HTMLProjectItem.Create.
        /// </summary>
        public Prirevia.Office.Framework.Core.HTMLProjectItem Item(ref Object Index)
        {
            return HTMLProjectItem.Create(m_obj.Item(ref Index));
        }

        public Object Parent
        {
            get
            {
                return m_obj.Parent;
            }
        }

        private static WrapperDictionary<HTMLProjectItems> s_Instances = new WrapperDictionary<HTMLProjectItems>();
        /// <summary>
        /// Holds the latest enumeration snapshot; each GetEnumerator call replaces it.
        /// </summary>
        private List<Prirevia.Office.Framework.Core.HTMLProjectItem> m_Enumerable;
    }
}
