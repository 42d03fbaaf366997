/*
 * Exposes the data format settings of an Excel table column as read-only members of the Framework
 * ListDataFormat interface. Each value is read from the held COM object at the moment it is
 * accessed, so it reflects the current state rather than a copy. Instances come only from the
 * Create factories, which check a static registry keyed by a WeakKey over the COM object before
 * making a new wrapper; the constructor adds to that registry and the finalizer removes from it.
 * Only Application and the three enum-typed members convert their results, and the rest hand back
 * Excel's values as they are.
 */
namespace Prirevia.Office.Excel
{
    public class ListDataFormat : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.ListDataFormat
    {
        /// <summary>
        /// The COM object read by every property; it is assigned once by the constructor.
        /// </summary>
        private Microsoft.Office.Interop.Excel.ListDataFormat m_obj;
        /// <summary>
        /// Registry of ListDataFormat wrappers shared across the type; Create searches it and the
        /// constructor fills it.
        /// </summary>
        private static Prirevia.Office.Wrappers.WrapperDictionary<ListDataFormat> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<ListDataFormat>();
        /// <summary>
        /// Kept so the finalizer removes the same entry the constructor added.
        /// </summary>
        private Prirevia.Office.Wrappers.WeakWrapper<ListDataFormat> m_WeakWrapper;

        /// <summary>
        /// A null COM object returns null before any key is built. Otherwise the registry is
        /// searched, and a new wrapper is made only when nothing is found.
        /// </summary>
        public static ListDataFormat Create(Microsoft.Office.Interop.Excel.ListDataFormat obj)
        {
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                ListDataFormat value = s_Instances.Find(key);
                if (value == null)
                {
                    value = new ListDataFormat(obj, key);
                }
                return value;
            }
            return null;
        }

        /// <summary>
        /// Interop objects go to the typed factory, ListDataFormat wrappers are returned unchanged,
        /// and other values, null included, become null.
        /// </summary>
        public static ListDataFormat Create(object obj)
        {
            if (obj is Microsoft.Office.Interop.Excel.ListDataFormat)
            {
                return Create(obj as Microsoft.Office.Interop.Excel.ListDataFormat);
            }
            else
            {
                return obj as ListDataFormat;
            }
        }

        private ListDataFormat(Microsoft.Office.Interop.Excel.ListDataFormat obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;

            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<ListDataFormat>(key, this);
            // Without this registration, Create would never find the wrapper and would build a
            // fresh one on each call.
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Removes the registry entry when the wrapper is reclaimed by the garbage collector.
        /// </summary>
        ~ListDataFormat()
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
        public bool AllowFillIn
        {
            get
            {
                return m_obj.AllowFillIn;
            }
        }
        public Prirevia.Office.Framework.Excel.Application Application
        {
            get
            {
                return Prirevia.Office.Excel.Application.Create(m_obj.Application);
            }
        }
        /// <summary>
        /// Returned as Excel's raw object without any wrapping, so callers must inspect its runtime
        /// type themselves; DefaultValue, MaxNumber and MinNumber are passed through the same way.
        /// </summary>
        public object Choices
        {
            get
            {
                return m_obj.Choices;
            }
        }
        public Prirevia.Office.Framework.Excel.XlCreator Creator
        {
            get
            {
                return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
            }
        }
        public int DecimalPlaces
        {
            get
            {
                return m_obj.DecimalPlaces;
            }
        }
        public object DefaultValue
        {
            get
            {
                return m_obj.DefaultValue;
            }
        }
        public bool IsPercent
        {
            get
            {
                return m_obj.IsPercent;
            }
        }
        public int MaxCharacters
        {
            get
            {
                return m_obj.MaxCharacters;
            }
        }
        public object MaxNumber
        {
            get
            {
                return m_obj.MaxNumber;
            }
        }
        public object MinNumber
        {
            get
            {
                return m_obj.MinNumber;
            }
        }
        public bool ReadOnly
        {
            get
            {
                return m_obj.ReadOnly;
            }
        }
        public bool Required
        {
            get
            {
                return m_obj.Required;
            }
        }
        public Prirevia.Office.Framework.Excel.XlListDataType Type
        {
            get
            {
                // Cast by numeric value, so the Framework XlListDataType must match Excel's
                // numbering for the mapping to hold.
                return (Prirevia.Office.Framework.Excel.XlListDataType)m_obj.Type;
            }
        }
        public Prirevia.Office.Framework.Excel.XlListDataType _Default
        {
            get
            {
                // _Default is cast to the same enum as Type, with the same numbering requirement.
                return (Prirevia.Office.Framework.Excel.XlListDataType)m_obj._Default;
            }
        }
        public int lcid
        {
            get
            {
                return m_obj.lcid;
            }
        }
    }
}
