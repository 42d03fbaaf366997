/*
 * Wraps an Excel table (interop ListObject) behind the Framework ListObject interface. Commands
 * such as Delete, Refresh, Resize and Unlist are forwarded to the held COM object. Child objects
 * (ranges, column and row collections, query table, XML map) are returned through their own
 * wrapper factories. Wrappers are obtained only via Create, which looks up a static registry keyed
 * by a WeakKey over the COM object and constructs a new wrapper only on a miss; the constructor
 * registers the wrapper and the finalizer unregisters it. Arguments that are wrappers or Framework
 * enums are converted back to interop values before the call reaches Excel.
 */
namespace Prirevia.Office.Excel
{
    public class ListObject : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.ListObject
    {
        /// <summary>
        /// The table all members act on; it is bound once in the constructor.
        /// </summary>
        private Microsoft.Office.Interop.Excel.ListObject m_obj;
        /// <summary>
        /// Registry shared by every ListObject wrapper; Create reads it and the constructor writes
        /// to it.
        /// </summary>
        private static Prirevia.Office.Wrappers.WrapperDictionary<ListObject> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<ListObject>();
        /// <summary>
        /// Remembered so the finalizer removes this wrapper's own entry.
        /// </summary>
        private Prirevia.Office.Wrappers.WeakWrapper<ListObject> m_WeakWrapper;

        /// <summary>
        /// Returns null for a null table. Otherwise it reuses the wrapper found for the key, or
        /// constructs and registers a new one.
        /// </summary>
        public static ListObject Create(Microsoft.Office.Interop.Excel.ListObject obj)
        {
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                ListObject value = s_Instances.Find(key);
                if (value == null)
                {
                    value = new ListObject(obj, key);
                }
                return value;
            }
            return null;
        }

        /// <summary>
        /// An interop table goes through the typed factory, an existing ListObject wrapper is
        /// returned unchanged, and anything else, including null, gives null.
        /// </summary>
        public static ListObject Create(object obj)
        {
            if (obj is Microsoft.Office.Interop.Excel.ListObject)
            {
                return Create(obj as Microsoft.Office.Interop.Excel.ListObject);
            }
            else
            {
                return obj as ListObject;
            }
        }

        private ListObject(Microsoft.Office.Interop.Excel.ListObject obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;

            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<ListObject>(key, this);
            // Registering here is what lets later Create calls for the same table find this
            // wrapper instead of making another.
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Drops the registry entry when the wrapper is garbage-collected.
        /// </summary>
        ~ListObject()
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
        public bool Active
        {
            get
            {
                return m_obj.Active;
            }
        }
        public Prirevia.Office.Framework.Excel.Application Application
        {
            get
            {
                return Prirevia.Office.Excel.Application.Create(m_obj.Application);
            }
        }
        public Prirevia.Office.Framework.Excel.XlCreator Creator
        {
            get
            {
                return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
            }
        }
        public Prirevia.Office.Framework.Excel.Range DataBodyRange
        {
            get
            {
                return Prirevia.Office.Excel.Range.Create(m_obj.DataBodyRange);
            }
        }
        public void Delete()
        {
            m_obj.Delete();
        }
        public bool DisplayRightToLeft
        {
            get
            {
                return m_obj.DisplayRightToLeft;
            }
        }
        public Prirevia.Office.Framework.Excel.Range HeaderRowRange
        {
            get
            {
                return Prirevia.Office.Excel.Range.Create(m_obj.HeaderRowRange);
            }
        }
        public Prirevia.Office.Framework.Excel.Range InsertRowRange
        {
            get
            {
                return Prirevia.Office.Excel.Range.Create(m_obj.InsertRowRange);
            }
        }
        public Prirevia.Office.Framework.Excel.ListColumns ListColumns
        {
            get
            {
                // Each access asks Excel for the column collection again and passes it to
                // ListColumns.Create. That call returns null if Excel gives null, and otherwise
                // returns the registered wrapper or a new one.
                return Prirevia.Office.Excel.ListColumns.Create(m_obj.ListColumns);
            }
        }
        public Prirevia.Office.Framework.Excel.ListRows ListRows
        {
            get
            {
                // Same pattern as ListColumns, here through ListRows.Create.
                return Prirevia.Office.Excel.ListRows.Create(m_obj.ListRows);
            }
        }
        public string Name
        {
            get
            {
                return m_obj.Name;
            }
            set
            {
                m_obj.Name = value;
            }
        }
        /// <summary>
        /// Target is forwarded untouched, unlike the Range arguments elsewhere, and Excel's string
        /// result is returned as it is.
        /// </summary>
        public string Publish(object Target, bool LinkSource)
        {
            return m_obj.Publish(Target, LinkSource);
        }
        public Prirevia.Office.Framework.Excel.QueryTable QueryTable
        {
            get
            {
                return Prirevia.Office.Excel.QueryTable.Create(m_obj.QueryTable);
            }
        }
        public Prirevia.Office.Framework.Excel.Range Range
        {
            get
            {
                return Prirevia.Office.Excel.Range.Create(m_obj.Range);
            }
        }
        public void Refresh()
        {
            m_obj.Refresh();
        }
        public void Resize(Prirevia.Office.Framework.Excel.Range Range)
        {
            // Range must not be null, since its UnderlyingCOMObject is read before Excel is
            // called. If that object is not an interop Range, the as cast passes null to Excel
            // instead.
            m_obj.Resize(Range.UnderlyingCOMObject as Microsoft.Office.Interop.Excel.Range);
        }
        public string SharePointURL
        {
            get
            {
                return m_obj.SharePointURL;
            }
        }
        public bool ShowAutoFilter
        {
            get
            {
                return m_obj.ShowAutoFilter;
            }
            set
            {
                m_obj.ShowAutoFilter = value;
            }
        }
        public bool ShowTotals
        {
            get
            {
                return m_obj.ShowTotals;
            }
            set
            {
                m_obj.ShowTotals = value;
            }
        }
        public Prirevia.Office.Framework.Excel.XlListObjectSourceType SourceType
        {
            get
            {
                // Numeric cast from Excel's enum; the Framework enum must share its values.
                return (Prirevia.Office.Framework.Excel.XlListObjectSourceType)m_obj.SourceType;
            }
        }
        public Prirevia.Office.Framework.Excel.Range TotalsRowRange
        {
            get
            {
                return Prirevia.Office.Excel.Range.Create(m_obj.TotalsRowRange);
            }
        }
        public void Unlink()
        {
            m_obj.Unlink();
        }
        public void Unlist()
        {
            m_obj.Unlist();
        }
        public void UpdateChanges(Prirevia.Office.Framework.Excel.XlListConflict iConflictType)
        {
            // The Framework conflict value is cast by number to Excel's XlListConflict before the
            // call, so both enums must use the same numbers.
            m_obj.UpdateChanges((Microsoft.Office.Interop.Excel.XlListConflict)iConflictType);
        }
        public Prirevia.Office.Framework.Excel.XmlMap XmlMap
        {
            get
            {
                return Prirevia.Office.Excel.XmlMap.Create(m_obj.XmlMap);
            }
        }
        public string _Default
        {
            get
            {
                return m_obj._Default;
            }
        }
    }
}
