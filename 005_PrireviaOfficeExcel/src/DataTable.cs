/*
 * Wraps an Excel interop DataTable behind the framework DataTable interface, passing each property
 * and method straight to the held COM object. Instances come only from Create, which reuses a
 * wrapper already recorded in the static s_Instances registry and otherwise constructs one. The
 * constructor registers the new wrapper and the finalizer removes it. Border, Font and Application
 * are returned through their own wrapper factories, and Creator is converted by enum cast.
 */
#pragma warning disable 1591 // Missing XML comment for publicly visible type or member

using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
    public class DataTable : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.DataTable
    {
        /// <summary>
        /// The COM object every member forwards to; it is assigned once, in the constructor.
        /// </summary>
        private Microsoft.Office.Interop.Excel.DataTable m_obj;

        private Prirevia.Office.Wrappers.WeakWrapper<DataTable> m_WeakWrapper;

        /// <summary>
        /// One registry is shared by all DataTable wrappers; Create reads it, the constructor adds
        /// to it and the finalizer removes from it.
        /// </summary>
        private static WrapperDictionary<DataTable> s_Instances =
            new WrapperDictionary<DataTable>();

        /// <summary>
        /// Null input returns null. Otherwise a key built from obj is looked up, and only a miss
        /// constructs a new wrapper, which registers itself.
        /// </summary>
        public static DataTable Create(Microsoft.Office.Interop.Excel.DataTable obj)
        {
            DataTable ret = null;
            if(obj != null)
            {
                WeakKey key = new WeakKey(obj);
                ret = s_Instances.Find(key);
                if(ret == null)
                {
                    ret = new DataTable(obj, key);
                }
            }
            return ret;
        }
        /// <summary>
        /// Non-interop input goes through the as cast, so an existing DataTable wrapper is returned
        /// unchanged and null or other types give null.
        /// </summary>
        public static DataTable Create(object obj)
        {
            if(!(obj is Microsoft.Office.Interop.Excel.DataTable))
                return obj as DataTable;
            return Create(obj as Microsoft.Office.Interop.Excel.DataTable);
        }
            
        private DataTable(Microsoft.Office.Interop.Excel.DataTable obj, WeakKey key)
        {
            this.m_obj = obj;
            this.m_WeakWrapper = new WeakWrapper<DataTable>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~DataTable()
        {
			// object may be disposed already...
            s_Instances.Remove(m_WeakWrapper);
        }

        public object
                        UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }
    
        public
            Prirevia.Office.Framework.Excel.Application
            Application
        {
            get
            {
                return Prirevia.Office.Excel.Application.Create(m_obj.Application);
            }
        }

        public
            object
            AutoScaleFont
        {
            get
            {
                return m_obj.AutoScaleFont;
            }
            set
            {
                m_obj.AutoScaleFont = value;
            }
        }

        public
            Prirevia.Office.Framework.Excel.Border
            Border
        {
            get
            {
                return Prirevia.Office.Excel.Border.Create(m_obj.Border);
            }
        }

        public
            Prirevia.Office.Framework.Excel.XlCreator
            Creator
        {
            get
            {
                // Converted by numeric enum cast; a value outside the framework enum keeps its
                // number.
                return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
            }
        }

        public
            void
            Delete()
        {
            // Unlike DataLabels.Delete, this variant returns nothing to the caller.
            m_obj.Delete();
        }
    
        public
            Prirevia.Office.Framework.Excel.Font
            Font
        {
            get
            {
                return Prirevia.Office.Excel.Font.Create(m_obj.Font);
            }
        }

        public
            bool
            HasBorderHorizontal
        {
            get
            {
                return m_obj.HasBorderHorizontal;
            }
            set
            {
                m_obj.HasBorderHorizontal = value;
            }
        }

        public
            bool
            HasBorderOutline
        {
            get
            {
                return m_obj.HasBorderOutline;
            }
            set
            {
                m_obj.HasBorderOutline = value;
            }
        }

        public
            bool
            HasBorderVertical
        {
            get
            {
                return m_obj.HasBorderVertical;
            }
            set
            {
                m_obj.HasBorderVertical = value;
            }
        }

        public
            void
            Select()
        {
            m_obj.Select();
        }

        public
            bool
            ShowLegendKey
        {
            get
            {
                return m_obj.ShowLegendKey;
            }
            set
            {
                m_obj.ShowLegendKey = value;
            }
        }

    }
}
