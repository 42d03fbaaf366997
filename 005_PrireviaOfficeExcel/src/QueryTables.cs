/*
 * Wraps an Excel interop query-table collection so that each COM collection has one wrapper,
 * shared through a static registry keyed by a WeakKey of the COM object. Create checks that
 * registry and builds a wrapper only when none is found. The constructor adds itself to the
 * registry and the finalizer removes it. Members forward to the COM object and wrap any returned
 * query tables through QueryTable.Create.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;
using Prirevia.Office.Framework;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
    public class QueryTables : IWrapperObject, Framework.Excel.QueryTables
    {

        private Microsoft.Office.Interop.Excel.QueryTables m_obj;
        private WeakWrapper<QueryTables> m_WeakWrapper;
        /// <summary>
        /// Returns null for a null argument; otherwise returns the already registered wrapper for
        /// that COM object, or a new wrapper that registers itself.
        /// </summary>
        public static QueryTables Create(Microsoft.Office.Interop.Excel.QueryTables obj)
        {
            QueryTables ret = null;
            if (obj != null)
            {
            	WeakKey key = new WeakKey(obj);
            	ret = s_Instances.Find(key);
            	if (ret == null)
            		ret = new QueryTables(obj, key);
            }
            return ret;
        }

        /// <summary>
        /// An argument that is not an interop collection is returned as an existing wrapper when it
        /// is one, or as null otherwise.
        /// </summary>
        public static QueryTables Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Excel.QueryTables))
                return obj as QueryTables;
            return Create(obj as Microsoft.Office.Interop.Excel.QueryTables);
        }

        private static WrapperDictionary<QueryTables> s_Instances = new WrapperDictionary<QueryTables>();

        private QueryTables(Microsoft.Office.Interop.Excel.QueryTables obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<QueryTables>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~QueryTables()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }

        /// <summary>
        /// Adds a new QueryTable object to the collection.
        /// </summary>
        public Framework.Excel.QueryTable Add(object Connection, Framework.Excel.Range Destination, object Sql)
        {
            // Destination must not be null, because its UnderlyingCOMObject is read to pass the
            // interop Range to Excel.
            return QueryTable.Create(m_obj.Add(Connection, Destination.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Range, Sql));
        }

        /// <summary>
        /// Returns the top-level parent.
        /// </summary>
        public Framework.Excel.Application Application { get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); } }

        /// <summary>
        /// Returns the number of objects in the collection.
        /// </summary>
        public int Count { get { return m_obj.Count; } }

        /// <summary>
        /// Returns the number that indicates the application in which the
        /// object was created.
        /// </summary>
        public Framework.Excel.XlCreator Creator { get { return (Framework.Excel.XlCreator)m_obj.Creator; } }

        private List<QueryTable> m_Enumerable;
        public System.Collections.IEnumerator GetEnumerator()
        {
            // Each call builds a new list of wrapped items and replaces the field, so an
            // enumerator from an earlier call keeps its own list.
            m_Enumerable = new List<QueryTable>(); foreach (Microsoft.Office.Interop.Excel.QueryTable _i in m_obj) { m_Enumerable.Add(QueryTable.Create(_i)); }
            return m_Enumerable.GetEnumerator();
        }

        /// <summary>
        /// Returns an object from the collection by its name or index.
        /// </summary>
        public Framework.Excel.QueryTable this[object Index]
        {
            get { return QueryTable.Create(m_obj[Index]); }
        }

    }
}
