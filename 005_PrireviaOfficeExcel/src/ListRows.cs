/*
 * Wraps Excel's collection of rows in a table behind the Framework ListRows interface. It follows
 * the registry-backed Create pattern: a WeakKey over the COM collection is looked up first, and a
 * wrapper is built only when none is found. Add, the indexer and GetEnumerator all hand back
 * ListRow wrappers made through ListRow.Create. Enumeration runs over a list filled when
 * GetEnumerator is called.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Prirevia.Office.Excel
{
    public class ListRows : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.ListRows
    {
        private Microsoft.Office.Interop.Excel.ListRows m_obj;
        private static Prirevia.Office.Wrappers.WrapperDictionary<ListRows> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<ListRows>();
        private Prirevia.Office.Wrappers.WeakWrapper<ListRows> m_WeakWrapper;
        /// <summary>
        /// Holds the list built by the latest GetEnumerator call; each call replaces it.
        /// </summary>
        private List<ListRow> m_Enumerable;
        /// <summary>
        /// Null yields null. Otherwise the registered wrapper for the key is returned, or a new one
        /// is constructed.
        /// </summary>
        public static ListRows Create(Microsoft.Office.Interop.Excel.ListRows obj)
        {
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                ListRows value = s_Instances.Find(key);
                if (value == null)
                {
                    value = new ListRows(obj, key);
                }
                return value;
            }
            return null;
        }

        /// <summary>
        /// Interop collections go to the typed factory, ListRows wrappers are returned unchanged,
        /// and other values, null included, become null.
        /// </summary>
        public static ListRows Create(object obj)
        {
            if (obj is Microsoft.Office.Interop.Excel.ListRows)
            {
                return Create(obj as Microsoft.Office.Interop.Excel.ListRows);
            }
            else
            {
                return obj as ListRows;
            }
        }

        private ListRows(Microsoft.Office.Interop.Excel.ListRows obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;

            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<ListRows>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~ListRows()
        {
            // Removes the registry entry when the collector reclaims this wrapper.
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }
        /// <summary>
        /// Position goes to Excel unchanged, and the row Excel inserts is wrapped through
        /// ListRow.Create.
        /// </summary>
        public Prirevia.Office.Framework.Excel.ListRow Add(object Position)
        {
            return Prirevia.Office.Excel.ListRow.Create(m_obj.Add(Position));
        }

        public Prirevia.Office.Framework.Excel.Application Application
        {
            get
            {
                return Prirevia.Office.Excel.Application.Create(m_obj.Application);
            }
        }
        public int Count
        {
            get
            {
                return m_obj.Count;
            }
        }
        public Prirevia.Office.Framework.Excel.XlCreator Creator
        {
            get
            {
                return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
            }
        }
        /// <summary>
        /// Creates one ListRow wrapper per COM row up front, so a table of 1,000 rows means 1,000
        /// Create calls before enumeration begins. Later row changes are not seen by this
        /// enumerator.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            m_Enumerable = new List<ListRow>();
            foreach (Microsoft.Office.Interop.Excel.ListRow obj in m_obj)
            {
                m_Enumerable.Add(Prirevia.Office.Excel.ListRow.Create(obj));
            }
            return m_Enumerable.GetEnumerator();
        }
        /// <summary>
        /// Index is handed to Excel as it is; the returned row is wrapped, or null comes back if
        /// Excel gives null.
        /// </summary>
        public Prirevia.Office.Framework.Excel.ListRow this[object Index]
        {
            get
            {
                return Prirevia.Office.Excel.ListRow.Create(m_obj[Index]);
            }
        }
    }
}
