/*
 * Adapts PowerPoint's interop Columns collection to the framework Columns interface. Create looks
 * up s_Instances by WeakKey and constructs a wrapper only when none is registered; construction
 * adds the wrapper to the registry and finalization removes it. Every column that comes out of
 * Add, the indexer or enumeration passes through Column.Create, so callers always get Column
 * wrappers.
 */
using System;
using System.Collections.Generic;

namespace Prirevia.Office.PowerPoint
{
    public class Columns : Prirevia.Office.Framework.PowerPoint.Columns, Prirevia.Office.Framework.IWrapperObject
    {
        /// <summary>
        /// Null in gives null out. Otherwise an existing registered wrapper for the key wins over a
        /// newly constructed one.
        /// </summary>
        public static Columns Create(Microsoft.Office.Interop.PowerPoint.Columns obj)
        {
            Columns wrapper = null;
            if (null != obj)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    wrapper = new Columns(obj,key);
                }
            }

            return wrapper;
        }
        public static Columns Create(object obj)
        {
            // Wraps an interop Columns, returns an existing Columns wrapper as is, and turns any
            // other object into null.
            return (obj is Microsoft.Office.Interop.PowerPoint.Columns) ? Create(obj as Microsoft.Office.Interop.PowerPoint.Columns) : obj as Columns;
        }

        private Columns(Microsoft.Office.Interop.PowerPoint.Columns obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<Columns>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~Columns()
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

        Microsoft.Office.Interop.PowerPoint.Columns m_obj = null;
        Wrappers.WeakWrapper<Columns> m_WeakWrapper = null;
        static Wrappers.WrapperDictionary<Columns> s_Instances = new Wrappers.WrapperDictionary<Columns>();
        #region Columns Members

        public Prirevia.Office.Framework.PowerPoint.Column Add(int BeforeColumn)
        {
            // BeforeColumn goes to PowerPoint unchanged. The returned COM column is wrapped by
            // Column.Create, which yields null only if PowerPoint itself returned null.
            return Prirevia.Office.PowerPoint.Column.Create(m_obj.Add(BeforeColumn));
        }

        public Prirevia.Office.Framework.PowerPoint.Column this[int Index]
        {
            // Index is not checked here; an out-of-range value fails inside the COM call.
            get { return Prirevia.Office.PowerPoint.Column.Create(m_obj[Index]); }
        }

        public int Count
        {
            get { return m_obj.Count; }
        }

        public object Parent
        {
            get { return m_obj.Parent; }
        }

        public Prirevia.Office.Framework.PowerPoint.Application Application
        {
            get { return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application); }
        }
        #endregion

        #region IEnumerable Members

        System.Collections.Generic.List<Prirevia.Office.PowerPoint.Column> m_Enumerable = null;
        public System.Collections.IEnumerator GetEnumerator()
        {
            // The list is filled completely before its enumerator is returned, so enumeration
            // reflects the columns present at the time of this call.
            m_Enumerable = new List<Prirevia.Office.PowerPoint.Column>();
            foreach (object obj in m_obj)
            {
                m_Enumerable.Add(Prirevia.Office.PowerPoint.Column.Create(obj));
            }

            return m_Enumerable.GetEnumerator();
        }

        #endregion
    }
}
