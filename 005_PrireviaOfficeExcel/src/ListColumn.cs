/*
 * Wraps one Excel interop table column behind the Framework ListColumn interface. Each member is
 * forwarded to the held COM object, and COM results such as Range, ListDataFormat and XPath are
 * wrapped in their own wrapper types. Wrappers are handed out only through the Create factories,
 * which search a static per-type registry keyed by a WeakKey over the COM object before building a
 * new one. The private constructor registers each new wrapper, and the finalizer removes that
 * entry when the wrapper is collected.
 */
namespace Prirevia.Office.Excel
{
    public class ListColumn : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.ListColumn
    {
        /// <summary>
        /// The COM column every member forwards to. It is set once in the constructor and never
        /// replaced, so a wrapper stays bound to one column.
        /// </summary>
        private Microsoft.Office.Interop.Excel.ListColumn m_obj;
        /// <summary>
        /// Registry shared by all ListColumn wrappers; Create searches it and the constructor adds
        /// to it.
        /// </summary>
        private static Prirevia.Office.Wrappers.WrapperDictionary<ListColumn> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<ListColumn>();
        /// <summary>
        /// This wrapper's own registry entry, kept so the finalizer can remove exactly the entry
        /// the constructor added.
        /// </summary>
        private Prirevia.Office.Wrappers.WeakWrapper<ListColumn> m_WeakWrapper;

        /// <summary>
        /// Null input yields null without touching the registry. Otherwise a key is built over the
        /// COM object, and a new wrapper is constructed only when Find returns null for it, so a
        /// call that finds an earlier wrapper's entry returns that wrapper instead of a duplicate.
        /// </summary>
        public static ListColumn Create(Microsoft.Office.Interop.Excel.ListColumn obj)
        {
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                ListColumn value = s_Instances.Find(key);
                if (value == null)
                {
                    value = new ListColumn(obj, key);
                }
                return value;
            }
            return null;
        }

        /// <summary>
        /// Accepts loosely typed values. An interop ListColumn goes through the typed factory, and
        /// an existing ListColumn wrapper is returned as it is. Anything else, null included, gives
        /// null through the as cast; for example, a string argument returns null.
        /// </summary>
        public static ListColumn Create(object obj)
        {
            if (obj is Microsoft.Office.Interop.Excel.ListColumn)
            {
                return Create(obj as Microsoft.Office.Interop.Excel.ListColumn);
            }
            else
            {
                return obj as ListColumn;
            }
        }

        /// <summary>
        /// Private, so every wrapper is made by Create after its registry lookup; the key passed in
        /// is the one that lookup used.
        /// </summary>
        private ListColumn(Microsoft.Office.Interop.Excel.ListColumn obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;

            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<ListColumn>(key, this);
            // Registration must follow construction of the weak wrapper; without it, later Create
            // calls could not find this instance and would build another.
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Runs when the garbage collector reclaims the wrapper and drops its registry entry, so
        /// the registry does not keep an entry for a dead wrapper.
        /// </summary>
        ~ListColumn()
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
                // The enum cast keeps the numeric value, so the Framework XlCreator members must
                // use the same numbers as Excel's.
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
                return m_obj.Index;
            }
        }
        public Prirevia.Office.Framework.Excel.ListDataFormat ListDataFormat
        {
            get
            {
                return Prirevia.Office.Excel.ListDataFormat.Create(m_obj.ListDataFormat);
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
        public Prirevia.Office.Framework.Excel.Range Range
        {
            get
            {
                return Prirevia.Office.Excel.Range.Create(m_obj.Range);
            }
        }
        public string SharePointFormula
        {
            get
            {
                return m_obj.SharePointFormula;
            }
        }
        public Prirevia.Office.Framework.Excel.XlTotalsCalculation TotalsCalculation
        {
            get
            {
                return (Prirevia.Office.Framework.Excel.XlTotalsCalculation)m_obj.TotalsCalculation;
            }
            set
            {
                // Converted back by numeric value, the reverse of the getter's cast, so both enums
                // must share their numbering.
                m_obj.TotalsCalculation = (Microsoft.Office.Interop.Excel.XlTotalsCalculation)value;
            }
        }
        public Prirevia.Office.Framework.Excel.XPath XPath
        {
            get
            {
                return Prirevia.Office.Excel.XPath.Create(m_obj.XPath);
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
