/*
 * Wraps one Excel interop pivot item behind the framework PivotItem interface, and forwards each
 * property and method to the COM object it holds. Instances come only from the static Create
 * methods. Create builds a key from the COM object and asks the shared registry s_Instances for a
 * wrapper already stored under that key. Only when none is found does it run the private
 * constructor, which registers the new wrapper; the finalizer removes that registration again.
 * Members that return other Excel objects pass them through the matching wrapper's Create, while
 * get_ChildItems and SourceName hand back the raw interop value.
 */
using System;
using System.Collections.Generic;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
    public class PivotItem : IWrapperObject, Prirevia.Office.Framework.Excel.PivotItem
    {
        /// <summary>
        /// A null obj returns null without touching the registry. Otherwise a lookup hit returns
        /// the stored wrapper, so repeated calls for an object that Find matches yield the same
        /// instance. A miss constructs a new wrapper, and that wrapper registers itself.
        /// </summary>
        public static PivotItem Create(Microsoft.Office.Interop.Excel.PivotItem obj)
        {
            PivotItem returnValue = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                returnValue = s_Instances.Find(key);
                if (returnValue == null)
                {
                    returnValue = new PivotItem(obj, key);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Accepts untyped values such as those read from interop collections. An interop item goes
        /// on to the typed overload. Anything else is cast with as, so an existing PivotItem
        /// wrapper comes back unchanged, and null or any other type gives null.
        /// </summary>
        public static PivotItem Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Excel.PivotItem))
            {
                return obj as PivotItem;
            }
            return Create(obj as Microsoft.Office.Interop.Excel.PivotItem);
        }

        /// <summary>
        /// Drops this wrapper's registration once it is collected, so a later Create for the same
        /// COM object builds a fresh wrapper instead of finding this one.
        /// </summary>
        ~PivotItem()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// Exposes the held interop object so that other code can hand it back into interop calls
        /// that need the raw object.
        /// </summary>
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        /// <summary>
        /// Private, so instances only come from Create. Registering here is what lets the next
        /// Create for this key find this wrapper.
        /// </summary>
        private PivotItem(Microsoft.Office.Interop.Excel.PivotItem obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<PivotItem>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        private Microsoft.Office.Interop.Excel.PivotItem m_obj;
        private WeakWrapper<PivotItem> m_WeakWrapper;
        /// <summary>
        /// Static, so a single registry serves every PivotItem wrapper. It is also reached through
        /// PivotItemList, PivotItems and ParentItem, because all of them create items through
        /// Create.
        /// </summary>
        private static WrapperDictionary<PivotItem> s_Instances = new WrapperDictionary<PivotItem>();
        #region "PivotItem Members"

        public Prirevia.Office.Framework.Excel.Application Application
        {
            get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); }
        }

        public String Caption
        {
            get { return m_obj.Caption; }
            set { m_obj.Caption = value; }
        }

        public XlCreator Creator
        {
            // Converts the interop creator value to the framework XlCreator by its numeric value.
            get { return (XlCreator)m_obj.Creator; }
        }

        public Prirevia.Office.Framework.Excel.Range DataRange
        {
            get { return Range.Create(m_obj.DataRange); }
        }

        public void Delete()
        {
            m_obj.Delete();
        }

        public Boolean DrilledDown
        {
            get { return m_obj.DrilledDown; }
            set { m_obj.DrilledDown = value; }
        }

        public String Formula
        {
            get { return m_obj.Formula; }
            set { m_obj.Formula = value; }
        }

        public Boolean IsCalculated
        {
            get { return m_obj.IsCalculated; }
        }

        public Prirevia.Office.Framework.Excel.Range LabelRange
        {
            get { return Range.Create(m_obj.LabelRange); }
        }

        public String Name
        {
            get { return m_obj.Name; }
            set { m_obj.Name = value; }
        }

        public Prirevia.Office.Framework.Excel.PivotField Parent
        {
            get { return Prirevia.Office.Excel.PivotField.Create(m_obj.Parent); }
        }

        public Prirevia.Office.Framework.Excel.PivotItem ParentItem
        {
            // Uses the typed Create overload, so an item with no parent item yields null rather
            // than a wrapper.
            get { return Create(m_obj.ParentItem); }
        }

        public Boolean ParentShowDetail
        {
            get { return m_obj.ParentShowDetail; }
        }

        public Int32 Position
        {
            get { return m_obj.Position; }
            set { m_obj.Position = value; }
        }

        public Int32 RecordCount
        {
            get { return m_obj.RecordCount; }
        }

        /// <summary>
        /// Uses the named interop child-items call on the item, and returns the raw result
        /// unwrapped.
        /// </summary>
        public object get_ChildItems(Object Index)
        {
            return m_obj.get_ChildItems(Index);
        }

        public Boolean ShowDetail
        {
            get { return m_obj.ShowDetail; }
            set { m_obj.ShowDetail = value; }
        }

        /// <summary>
        /// Returned as the raw object from interop, not converted to a string or wrapped.
        /// </summary>
        public object SourceName
        {
            get { return m_obj.SourceName; }
        }

        public String SourceNameStandard
        {
            get { return m_obj.SourceNameStandard; }
        }

        public String StandardFormula
        {
            get { return m_obj.StandardFormula; }
            set { m_obj.StandardFormula = value; }
        }

        public String Value
        {
            get { return m_obj.Value; }
            set { m_obj.Value = value; }
        }

        public Boolean Visible
        {
            get { return m_obj.Visible; }
            set { m_obj.Visible = value; }
        }

        public String _Default
        {
            get { return m_obj._Default; }
            set { m_obj._Default = value; }
        }

        #endregion

    }
}
