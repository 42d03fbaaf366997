/*
 * Wraps Excel's interop collection of table columns behind the Framework ListColumns interface. It
 * uses the same Create, registry and finalizer scheme as the single-item wrappers, so each COM
 * collection is looked up by WeakKey before a new wrapper is made. Add, the indexer and
 * enumeration each pass the COM columns they get to ListColumn.Create, so callers see only
 * ListColumn wrappers. Enumeration runs over a list filled from the COM collection at the moment
 * GetEnumerator is called.
 */
using System.Collections;
using System.Collections.Generic;

namespace Prirevia.Office.Excel
{
    public class ListColumns : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.ListColumns
    {
        private Microsoft.Office.Interop.Excel.ListColumns m_obj;
        private static Prirevia.Office.Wrappers.WrapperDictionary<ListColumns> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<ListColumns>();
        private Prirevia.Office.Wrappers.WeakWrapper<ListColumns> m_WeakWrapper;
        /// <summary>
        /// Holds the most recent snapshot built by GetEnumerator; each call replaces it with a new
        /// list.
        /// </summary>
        private List<ListColumn> m_Enumerable;
        /// <summary>
        /// Null gives null. Otherwise an existing registry entry for the key is reused, and a new
        /// wrapper is built only when Find returns null.
        /// </summary>
        public static ListColumns Create(Microsoft.Office.Interop.Excel.ListColumns obj)
        {
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                ListColumns value = s_Instances.Find(key);
                if (value == null)
                {
                    value = new ListColumns(obj, key);
                }
                return value;
            }
            return null;
        }

        /// <summary>
        /// An interop collection is routed to the typed factory, a ListColumns wrapper comes back
        /// unchanged, and any other value, including null, gives null.
        /// </summary>
        public static ListColumns Create(object obj)
        {
            if (obj is Microsoft.Office.Interop.Excel.ListColumns)
            {
                return Create(obj as Microsoft.Office.Interop.Excel.ListColumns);
            }
            else
            {
                return obj as ListColumns;
            }
        }

        private ListColumns(Microsoft.Office.Interop.Excel.ListColumns obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;

            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<ListColumns>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~ListColumns()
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
        /// <summary>
        /// Position is passed to Excel unchanged. The new COM column is wrapped through
        /// ListColumn.Create, which returns null if Excel returned null.
        /// </summary>
        public Prirevia.Office.Framework.Excel.ListColumn Add(object Position)
        {
            return Prirevia.Office.Excel.ListColumn.Create(m_obj.Add(Position));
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
        /// Copies every COM column into a fresh list of wrappers first, then enumerates that list,
        /// so columns added or removed after this call are not seen by the returned enumerator.
        /// With three columns, three Create calls run before the first MoveNext.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            m_Enumerable = new List<ListColumn>();
            foreach (Microsoft.Office.Interop.Excel.ListColumn obj in m_obj)
            {
                m_Enumerable.Add(Prirevia.Office.Excel.ListColumn.Create(obj));
            }
            return m_Enumerable.GetEnumerator();
        }
        /// <summary>
        /// Index is passed straight to Excel, so whatever key the COM collection accepts works
        /// here; the result is wrapped through ListColumn.Create.
        /// </summary>
        public Prirevia.Office.Framework.Excel.ListColumn this[object Index]
        {
            get
            {
                return Prirevia.Office.Excel.ListColumn.Create(m_obj[Index]);
            }
        }
    }
}
