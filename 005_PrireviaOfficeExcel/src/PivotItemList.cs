/*
 * Wraps an Excel interop pivot item list behind the framework PivotItemList interface. It uses the
 * same key-and-registry scheme as PivotItem: Create looks up s_Instances, the private constructor
 * registers, and the finalizer unregisters. Enumeration and the indexer both return PivotItem
 * wrappers made through PivotItem.Create. An item reached either way is therefore the same
 * registered wrapper while it stays registered.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
    public class PivotItemList : IWrapperObject, Prirevia.Office.Framework.Excel.PivotItemList
    {
        public static PivotItemList Create(Microsoft.Office.Interop.Excel.PivotItemList obj)
        {
            PivotItemList returnValue = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                returnValue = s_Instances.Find(key);
                if (returnValue == null)
                {
                    returnValue = new PivotItemList(obj, key);
                }
            }
            return returnValue;
        }

        public static PivotItemList Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Excel.PivotItemList))
            {
                return obj as PivotItemList;
            }
            return Create(obj as Microsoft.Office.Interop.Excel.PivotItemList);
        }

        ~PivotItemList()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        private PivotItemList(Microsoft.Office.Interop.Excel.PivotItemList obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<PivotItemList>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        private Microsoft.Office.Interop.Excel.PivotItemList m_obj;
        private WeakWrapper<PivotItemList> m_WeakWrapper;
        /// <summary>
        /// Holds the list built by the latest GetEnumerator call; each call replaces it with a new
        /// list.
        /// </summary>
        private List<Prirevia.Office.Excel.PivotItem> m_Enumerable;
        private static WrapperDictionary<PivotItemList> s_Instances = new WrapperDictionary<PivotItemList>();
        #region "PivotItemList Members"

        public Prirevia.Office.Framework.Excel.Application Application
        {
            get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); }
        }

        public Int32 Count
        {
            get { return m_obj.Count; }
        }

        public XlCreator Creator
        {
            get { return (XlCreator)m_obj.Creator; }
        }

        /// <summary>
        /// Walks the whole COM list up front, wraps each item, and enumerates that copy, so items
        /// added or removed later are not seen by the returned enumerator. An enumerator from an
        /// earlier call keeps iterating its own list, because replacing m_Enumerable leaves the old
        /// list untouched.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            m_Enumerable = new List<Prirevia.Office.Excel.PivotItem>();
            foreach (Microsoft.Office.Interop.Excel.PivotItem item in m_obj)
                m_Enumerable.Add(Prirevia.Office.Excel.PivotItem.Create(item));
            return m_Enumerable.GetEnumerator();
        }

        /// <summary>
        /// Index is passed unchanged to the interop indexer and the result is wrapped, so a null
        /// result from interop gives null.
        /// </summary>
        public Prirevia.Office.Framework.Excel.PivotItem this[object Index]
        {
            get
            {
                Prirevia.Office.Excel.PivotItem returnValue = Prirevia.Office.Excel.PivotItem.Create(m_obj[Index]);
                return returnValue;
            }
        }
        #endregion

    }
}
