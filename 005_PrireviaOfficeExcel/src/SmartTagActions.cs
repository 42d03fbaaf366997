/*
 * Wraps an Excel interop SmartTagActions collection. Create reuses a registered wrapper for the
 * COM object when it finds one and otherwise builds one that registers itself; the finalizer
 * removes it. Enumeration wraps every action up front into a list, while the indexer wraps a
 * single action on demand.
 */
using System;
using System.Collections.Generic;
using Prirevia.Office.Wrappers;
using System.Collections;
using F = Prirevia.Office.Framework.Excel;
using Prirevia.Office.Framework;

namespace Prirevia.Office.Excel
{
    public class SmartTagActions : IWrapperObject, F.SmartTagActions
    {
        #region IWrapperObject Members

        Microsoft.Office.Interop.Excel.SmartTagActions m_obj;

        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }

        #endregion

        WeakWrapper<SmartTagActions> m_WeakWrapper;
        private static WrapperDictionary<SmartTagActions> s_Instances =
            new WrapperDictionary<SmartTagActions>();

        /// <summary>
        /// Returns null for null and reuses the wrapper registered under the COM object's key; it
        /// constructs a new one only on a miss.
        /// </summary>
        public static SmartTagActions Create(Microsoft
            .Office.Interop.Excel.SmartTagActions obj)
        {
            SmartTagActions ret = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                ret = s_Instances.Find(key);
                if (ret == null)
                    ret = new SmartTagActions(obj, key);
            }
            return ret;
        }

        public static SmartTagActions Create(object obj)
        {
            if (obj is Microsoft.Office.Interop.Excel.SmartTagActions)
                return Create((obj as Microsoft.Office.Interop.Excel.SmartTagActions));
            else
                return obj as SmartTagActions;
        }

        private SmartTagActions(Microsoft.Office.Interop.Excel.SmartTagActions obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<SmartTagActions>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }


        /// <summary>
        /// Unregisters the wrapper when it is collected, so a later Create builds a new one.
        /// </summary>
        ~SmartTagActions()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        #region ISmartTagActions Members

        public Prirevia.Office.Framework.Excel.Application Application
        {
            get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); }
        }

        public int Count
        {
            get { return m_obj.Count; }
        }

        public Prirevia.Office.Framework.Excel.XlCreator Creator
        {
            get { return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator; }
        }

        /// <summary>
        /// Holds the list built by the latest GetEnumerator call. Each call replaces it, while
        /// enumerators handed out earlier keep iterating their own list.
        /// </summary>
        private List<SmartTagAction> m_Enumerable;

        /// <summary>
        /// Wraps every action before returning, so the caller iterates a snapshot. Actions added or
        /// removed in COM afterwards are not seen, and each call walks the whole COM collection
        /// even if the caller stops early.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            m_Enumerable = new List<SmartTagAction>();
            foreach (Microsoft.Office.Interop.Excel.SmartTagAction item in m_obj)
                m_Enumerable.Add(SmartTagAction.Create(item));
            return m_Enumerable.GetEnumerator();
        }

        /// <summary>
        /// Index is forwarded as given, and the single COM action is wrapped through
        /// SmartTagAction.Create, which can return a wrapper already handed out.
        /// </summary>
        public F.SmartTagAction this[object Index]
        {
            get { return SmartTagAction.Create(m_obj[Index]); }
        }

        #endregion
    }
}
