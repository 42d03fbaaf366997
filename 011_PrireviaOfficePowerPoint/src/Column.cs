/*
 * Exposes a PowerPoint table column through the framework Column interface. The static registry
 * lets repeated Create calls for the same COM column share one wrapper while it is alive. Width,
 * Delete and Select forward directly to the COM object, and Cells is re-wrapped as a CellRange.
 */
using System.Collections.Generic;
using System.Linq;

namespace Prirevia.Office.PowerPoint
{
    public class Column : Prirevia.Office.Framework.PowerPoint.Column, Prirevia.Office.Framework.IWrapperObject
    {
        /// <summary>
        /// A null COM column gives back null. A non-null one is keyed by WeakKey and looked up
        /// before a new wrapper is made.
        /// </summary>
        public static Column Create(Microsoft.Office.Interop.PowerPoint.Column obj)
        {
            Column wrapper = null;
            if (null != obj)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    wrapper = new Column(obj,key);
                }
            }

            return wrapper;
        }
        public static Column Create(object obj)
        {
            return (obj is Microsoft.Office.Interop.PowerPoint.Column) ? Create(obj as Microsoft.Office.Interop.PowerPoint.Column) : obj as Column;
        }

        private Column(Microsoft.Office.Interop.PowerPoint.Column obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            // m_obj is set before registering, so a wrapper is never in the registry without its
            // COM object.
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<Column>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~Column()
        {
            // Unregisters on collection, so the registry does not keep returning a wrapper that no
            // longer exists.
            s_Instances.Remove(m_WeakWrapper);
        }
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        Microsoft.Office.Interop.PowerPoint.Column m_obj = null;
        Wrappers.WeakWrapper<Column> m_WeakWrapper = null;
        static Wrappers.WrapperDictionary<Column> s_Instances = new Wrappers.WrapperDictionary<Column>();
        #region Column Members

        public float Width
        {
            get
            {
                return m_obj.Width;
            }
            set
            {
                // No range check is made here; the value reaches PowerPoint exactly as given.
                m_obj.Width = value;
            }
        }

        public Prirevia.Office.Framework.PowerPoint.CellRange Cells
        {
            // Wrapped through CellRange.Create, unlike Parent, which hands back the raw COM
            // object.
            get { return Prirevia.Office.PowerPoint.CellRange.Create(m_obj.Cells); }
        }

        public void Delete()
        {
            m_obj.Delete();
        }

        public void Select()
        {
            m_obj.Select();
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
    }
}
