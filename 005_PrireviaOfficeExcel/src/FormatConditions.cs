/*
 * Wraps Excel's collection of conditional-format rules. Create reuses a registered wrapper through
 * s_Instances, and the finalizer removes it. Count, Delete and the indexer forward to the COM
 * collection, and rules come back as FormatCondition wrappers. Enumeration copies the collection
 * into a list first, so a caller iterates a snapshot of wrappers.
 */
using System;
using System.Collections.Generic;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Office;
using Prirevia.Office.Framework.Excel;

using Microsoft.Office.Interop.Excel;

namespace Prirevia.Office.Excel
{
    public class FormatConditions : IWrapperObject, Prirevia.Office.Framework.Excel.FormatConditions
    {
        public static FormatConditions Create(Microsoft.Office.Interop.Excel.FormatConditions obj)
        {
            var result = default(FormatConditions);
            if (obj != null)
            {
                var key = new Wrappers.WeakKey(obj);
                result = s_Instances.Find(key);
                if (result == null)
                {
                    result = new FormatConditions(obj, key);
                }
            }
            return result;
        }
        
        public static FormatConditions Create(object obj)
        {
            return (obj is Microsoft.Office.Interop.Excel.FormatConditions) ? Create(obj as Microsoft.Office.Interop.Excel.FormatConditions) : obj as FormatConditions;
        }

        private FormatConditions(Microsoft.Office.Interop.Excel.FormatConditions obj, Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<FormatConditions>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        
        ~FormatConditions()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject { get { return m_obj; } }

        private Microsoft.Office.Interop.Excel.FormatConditions m_obj;
        private Wrappers.WeakWrapper<FormatConditions> m_WeakWrapper;
        /// <summary>
        /// Holds the list built by the latest GetEnumerator call. Each call replaces it, and
        /// enumerators already handed out keep their own list.
        /// </summary>
        private System.Collections.Generic.List<FormatCondition> m_Enumerable;
        private static Wrappers.WrapperDictionary<FormatConditions> s_Instances = new Wrappers.WrapperDictionary<FormatConditions>();

        public Prirevia.Office.Framework.Excel.FormatCondition Add(Prirevia.Office.Framework.Excel.XlFormatConditionType Type, object Operator, object Formula1, object Formula2)
        {
            throw new NotSupportedException();
        }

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

        public void Delete()
        {
            m_obj.Delete();
        }
        
        public System.Collections.IEnumerator GetEnumerator()
        {
            // Walks the COM collection once, wraps each item with FormatCondition.Create and
            // returns an enumerator over that list. Rules added or deleted in Excel after this
            // call do not show in the running enumeration. An item that is neither an interop
            // FormatCondition nor a wrapper goes into the list as null.
            m_Enumerable = new System.Collections.Generic.List<FormatCondition>();
            foreach (var item in m_obj)
            {
                m_Enumerable.Add(FormatCondition.Create(item));
            }
            return m_Enumerable.GetEnumerator();
        }
        
        public Prirevia.Office.Framework.Excel.FormatCondition this[object Index]
        {
            get
            {
                // Passes Index to Excel unchanged, so it takes whatever the COM collection accepts
                // as an index. The result goes through the object overload of Create.
                return FormatCondition.Create(m_obj[Index]);
            }
        }
    }
}
