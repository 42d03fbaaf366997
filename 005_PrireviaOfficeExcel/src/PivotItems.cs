/*
 * Wraps an Excel interop PivotItems collection behind the framework PivotItems interface. It
 * follows the same key-and-registry scheme as PivotItem: Create looks up s_Instances, the private
 * constructor registers, and the finalizer unregisters. GetEnumerator wraps every item through
 * PivotItem.Create, and Parent wraps through PivotField.Create. Item, however, returns the interop
 * value without wrapping, unlike PivotItemList's indexer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
    public class PivotItems : IWrapperObject, Prirevia.Office.Framework.Excel.PivotItems
    {
        public static PivotItems Create(Microsoft.Office.Interop.Excel.PivotItems obj)
        {
            PivotItems returnValue = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                returnValue = s_Instances.Find(key);
                if (returnValue == null)
                {
                    returnValue = new PivotItems(obj, key);
                }
            }
            return returnValue;
        }

        public static PivotItems Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Excel.PivotItems))
            {
                return obj as PivotItems;
            }
            return Create(obj as Microsoft.Office.Interop.Excel.PivotItems);
        }

        ~PivotItems()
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

        private PivotItems(Microsoft.Office.Interop.Excel.PivotItems obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<PivotItems>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        private Microsoft.Office.Interop.Excel.PivotItems m_obj;
        private WeakWrapper<PivotItems> m_WeakWrapper;
        /// <summary>
        /// Holds the list built by the latest GetEnumerator call; each call replaces it with a new
        /// list.
        /// </summary>
        private List<Prirevia.Office.Excel.PivotItem> m_Enumerable;
        private static WrapperDictionary<PivotItems> s_Instances = new WrapperDictionary<PivotItems>();
        #region "PivotItems Members"

        /// <summary>
        /// Forwards the name unchanged; nothing is handed back to the caller.
        /// </summary>
        public void Add(string Name)
        {
            m_obj.Add(Name);
        }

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
        /// Copies and wraps every item before enumeration starts, so the enumerator is a snapshot
        /// and later changes to the COM collection are not seen.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            m_Enumerable = new List<Prirevia.Office.Excel.PivotItem>();
            foreach (Microsoft.Office.Interop.Excel.PivotItem item in m_obj)
                m_Enumerable.Add(Prirevia.Office.Excel.PivotItem.Create(item));
            return m_Enumerable.GetEnumerator();
        }

        /// <summary>
        /// Returns the raw interop result. Callers can wrap it with PivotItem.Create(object), which
        /// gives null for anything that is neither an interop pivot item nor a wrapper.
        /// </summary>
        public object Item(object Index)
        {
            return m_obj.Item(Index);
        }

        public Prirevia.Office.Framework.Excel.PivotField Parent
        {
            get { return Prirevia.Office.Excel.PivotField.Create(m_obj.Parent); }
        }

        #endregion

    }
}
