/*
 * Wraps an Excel interop pivot layout behind the framework PivotLayout interface, using the same
 * key-and-registry scheme as the other wrappers. Create reuses a wrapper that s_Instances already
 * holds for the COM object, and otherwise constructs one that registers itself; the finalizer
 * unregisters it. The CubeFields, PivotCache and PivotTable properties wrap their results through
 * the matching Create methods. The get_ field accessors return raw interop values, so callers who
 * want wrappers must wrap those results themselves.
 */
using System;
using System.Collections.Generic;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
    public class PivotLayout : IWrapperObject, Prirevia.Office.Framework.Excel.PivotLayout
    {
        public static PivotLayout Create(Microsoft.Office.Interop.Excel.PivotLayout obj)
        {
            PivotLayout returnValue = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                returnValue = s_Instances.Find(key);
                if (returnValue == null)
                {
                    returnValue = new PivotLayout(obj, key);
                }
            }
            return returnValue;
        }

        public static PivotLayout Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Excel.PivotLayout))
            {
                return obj as PivotLayout;
            }
            return Create(obj as Microsoft.Office.Interop.Excel.PivotLayout);
        }

        ~PivotLayout()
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

        private PivotLayout(Microsoft.Office.Interop.Excel.PivotLayout obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<PivotLayout>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        /// <summary>
        /// The interop layout that every member forwards to; it is set once in the constructor.
        /// </summary>
        private Microsoft.Office.Interop.Excel.PivotLayout m_obj;
        private WeakWrapper<PivotLayout> m_WeakWrapper;
        /// <summary>
        /// Static, so a single registry is shared by all PivotLayout wrappers.
        /// </summary>
        private static WrapperDictionary<PivotLayout> s_Instances = new WrapperDictionary<PivotLayout>();
        #region "PivotLayout Members"

        /// <summary>
        /// All four arguments are passed unchanged and no result is returned, whereas
        /// PivotTable.AddFields returns the interop result.
        /// </summary>
        public void AddFields(object RowFields, object ColumnFields, object PageFields, object AppendField)
        {
            m_obj.AddFields(RowFields, ColumnFields, PageFields, AppendField);
        }

        public Prirevia.Office.Framework.Excel.Application Application
        {
            get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); }
        }

        public XlCreator Creator
        {
            get { return (XlCreator)m_obj.Creator; }
        }

        /// <summary>
        /// Wraps the result through CubeFields.Create rather than returning the interop collection.
        /// </summary>
        public Prirevia.Office.Framework.Excel.CubeFields CubeFields
        {
            get { return Prirevia.Office.Excel.CubeFields.Create(m_obj.CubeFields); }
        }

        public String InnerDetail
        {
            get { return m_obj.InnerDetail; }
            set { m_obj.InnerDetail = value; }
        }

        public Prirevia.Office.Framework.Excel.PivotCache PivotCache
        {
            get { return Prirevia.Office.Excel.PivotCache.Create(m_obj.PivotCache); }
        }

        /// <summary>
        /// Goes through PivotTable.Create, so this returns the same wrapper that other routes to
        /// the same table return while it stays registered.
        /// </summary>
        public Prirevia.Office.Framework.Excel.PivotTable PivotTable
        {
            get { return Prirevia.Office.Excel.PivotTable.Create(m_obj.PivotTable); }
        }

        /// <summary>
        /// This accessor and the five after it forward Index unchanged and return the interop value
        /// without wrapping.
        /// </summary>
        public object get_DataFields(Object Index)
        {
            return m_obj.get_DataFields(Index);
        }

        public object get_HiddenFields(Object Index)
        {
            return m_obj.get_HiddenFields(Index);
        }

        public object get_PageFields(Object Index)
        {
            return m_obj.get_PageFields(Index);
        }

        public object get_PivotFields(Object Index)
        {
            return m_obj.get_PivotFields(Index);
        }

        public object get_RowFields(Object Index)
        {
            return m_obj.get_RowFields(Index);
        }

        public object get_VisibleFields(Object Index)
        {
            return m_obj.get_VisibleFields(Index);
        }

        #endregion

    }
}
