/*
 * Wraps a single row of an Excel table behind the Framework ListRow interface. It forwards Delete,
 * Index, InvalidData and Range to the held COM row and wraps its Application and Range results.
 * New wrappers come only from the Create factories, which first search a static registry keyed by
 * a WeakKey over the COM row. The constructor adds each wrapper to that registry and the finalizer
 * removes it.
 */
namespace Prirevia.Office.Excel
{
    public class ListRow : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.ListRow
    {
        /// <summary>
        /// The COM row every member reads or acts on; it is set once by the constructor.
        /// </summary>
        private Microsoft.Office.Interop.Excel.ListRow m_obj;
        private static Prirevia.Office.Wrappers.WrapperDictionary<ListRow> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<ListRow>();
        /// <summary>
        /// Kept so the finalizer can remove exactly this wrapper's registry entry.
        /// </summary>
        private Prirevia.Office.Wrappers.WeakWrapper<ListRow> m_WeakWrapper;

        /// <summary>
        /// Returns null for null. Otherwise it reuses a registered wrapper for the key, or
        /// constructs a new one, which registers itself.
        /// </summary>
        public static ListRow Create(Microsoft.Office.Interop.Excel.ListRow obj)
        {
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                ListRow value = s_Instances.Find(key);
                if (value == null)
                {
                    value = new ListRow(obj, key);
                }
                return value;
            }
            return null;
        }

        /// <summary>
        /// Interop rows go through the typed factory, ListRow wrappers are returned as they are,
        /// and other values, including null, give null.
        /// </summary>
        public static ListRow Create(object obj)
        {
            if (obj is Microsoft.Office.Interop.Excel.ListRow)
            {
                return Create(obj as Microsoft.Office.Interop.Excel.ListRow);
            }
            else
            {
                return obj as ListRow;
            }
        }

        private ListRow(Microsoft.Office.Interop.Excel.ListRow obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;

            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<ListRow>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~ListRow()
        {
            // Runs when the wrapper is collected and removes the entry added by the constructor.
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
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
        public void Delete()
        {
            m_obj.Delete();
        }
        public int Index
        {
            get
            {
                // Read from Excel on each access rather than cached in the wrapper.
                return m_obj.Index;
            }
        }
        public bool InvalidData
        {
            get
            {
                return m_obj.InvalidData;
            }
        }
        public Prirevia.Office.Framework.Excel.Range Range
        {
            get
            {
                return Prirevia.Office.Excel.Range.Create(m_obj.Range);
            }
        }
    }
}
