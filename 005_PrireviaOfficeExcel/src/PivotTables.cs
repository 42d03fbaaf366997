/*
 * Wraps an Excel interop PivotTables collection behind the framework PivotTables interface,
 * keeping one registered wrapper per COM object through the same Create, registry and finalizer
 * scheme as the other wrappers. Add unwraps its PivotCache argument to the interop object before
 * calling interop. Add, Item and GetEnumerator all return tables wrapped through
 * PivotTable.Create, so a given table comes back as the same wrapper by any of these routes while
 * it stays registered.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
    public class PivotTables : IWrapperObject, Prirevia.Office.Framework.Excel.PivotTables
    {
        public static PivotTables Create(Microsoft.Office.Interop.Excel.PivotTables obj)
        {
            PivotTables returnValue = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                returnValue = s_Instances.Find(key);
                if (returnValue == null)
                {
                    returnValue = new PivotTables(obj, key);
                }
            }
            return returnValue;
        }

        public static PivotTables Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Excel.PivotTables))
            {
                return obj as PivotTables;
            }
            return Create(obj as Microsoft.Office.Interop.Excel.PivotTables);
        }

        ~PivotTables()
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

        private PivotTables(Microsoft.Office.Interop.Excel.PivotTables obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<PivotTables>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        private Microsoft.Office.Interop.Excel.PivotTables m_obj;
        private WeakWrapper<PivotTables> m_WeakWrapper;
        /// <summary>
        /// Holds the list built by the latest GetEnumerator call; each call replaces it with a new
        /// list.
        /// </summary>
        private List<Prirevia.Office.Excel.PivotTable> m_Enumerable;
        private static WrapperDictionary<PivotTables> s_Instances = new WrapperDictionary<PivotTables>();
        #region "PivotTables Members"

        /// <summary>
        /// PivotCache must be non-null, because its UnderlyingCOMObject is read. The as cast passes
        /// null to interop when that object is not an interop pivot cache, and the other arguments
        /// pass unchanged. The new table is wrapped through PivotTable.Create.
        /// </summary>
        public Prirevia.Office.Framework.Excel.PivotTable Add(Prirevia.Office.Framework.Excel.PivotCache PivotCache, object TableDestination, object TableName, object ReadData, object DefaultVersion)
        {
            return Prirevia.Office.Excel.PivotTable.Create(m_obj.Add(PivotCache.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.PivotCache, TableDestination, TableName, ReadData, DefaultVersion));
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
        /// Copies and wraps every table before enumeration starts, so the enumerator is a snapshot
        /// and later additions to the COM collection are not seen.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            m_Enumerable = new List<Prirevia.Office.Excel.PivotTable>();
            foreach (Microsoft.Office.Interop.Excel.PivotTable item in m_obj)
                m_Enumerable.Add(Prirevia.Office.Excel.PivotTable.Create(item));
            return m_Enumerable.GetEnumerator();
        }

        /// <summary>
        /// Unlike PivotItems.Item, this wraps the result; a null result from interop gives null.
        /// </summary>
        public Prirevia.Office.Framework.Excel.PivotTable Item(object Index)
        {
            return Prirevia.Office.Excel.PivotTable.Create(m_obj.Item(Index));
        }

        #endregion

    }
}
