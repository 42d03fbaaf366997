/*
 * Wraps a COM data source object from the Microsoft Office core interop library behind the
 * framework's OfficeDataSourceObject interface, and each member passes straight through to the
 * held COM reference. Instances come only from the two Create methods. These look up a static
 * registry, keyed by a weak key built from the COM object, and construct a new wrapper only when
 * the lookup returns null. The private constructor registers each new wrapper and the finalizer
 * removes that entry.
 */
namespace Prirevia.Office.Core
{
    /// <summary />
    public class OfficeDataSourceObject : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Core.OfficeDataSourceObject
    {
        /// <summary>
        /// This is the COM object every member forwards to. It is assigned only in the constructor,
        /// so one wrapper always stands for one COM object.
        /// </summary>
        private Microsoft.Office.Core.OfficeDataSourceObject m_obj;
        /// <summary>
        /// This is the registry entry that pairs this wrapper with its weak key. It is kept so the
        /// finalizer can remove the exact entry the constructor added.
        /// </summary>
        private Prirevia.Office.Wrappers.WeakWrapper<OfficeDataSourceObject> m_WeakWrapper;

        /// <summary />
        public static OfficeDataSourceObject Create(Microsoft.Office.Core.OfficeDataSourceObject obj)
        {
            // A null argument skips the lookup and yields null, so callers must expect a null
            // wrapper for a null COM reference.
            OfficeDataSourceObject result = null;
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey obj_WeakKey = new Prirevia.Office.Wrappers.WeakKey(obj);
                // If a wrapper is already registered for this key, it is returned, so no second
                // wrapper is built for a key the registry already knows.
                result = s_Instances.Find(obj_WeakKey);
                if (result == null)
                {
                    // The constructor registers the new wrapper itself, so no Add call is needed
                    // here.
                    result = new OfficeDataSourceObject(obj, obj_WeakKey);
                }
            }
            return result;
        }

        /// <summary />
        public static OfficeDataSourceObject Create(object obj)
        {
            // The type test runs first. Any non-COM argument, including null or an existing
            // OfficeDataSourceObject wrapper, goes through the cast below: a wrapper comes back
            // unchanged and anything else becomes null.
            if (!(obj is Microsoft.Office.Core.OfficeDataSourceObject))
            {
                return obj as OfficeDataSourceObject;
            }
            // Only a real COM data source reaches the typed overload and its registry lookup.
            return Create(obj as Microsoft.Office.Core.OfficeDataSourceObject);
        }

        /// <remarks>
        /// Please use the Create method to get an instance of this class.
        /// </remarks>
        private OfficeDataSourceObject(Microsoft.Office.Core.OfficeDataSourceObject obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            // The COM object is stored before the wrapper is registered, so a wrapper reachable
            // through the registry already holds its target.
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<OfficeDataSourceObject>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~OfficeDataSourceObject()
        {
            // This undoes the constructor's Add, using the same WeakWrapper instance.
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary />
        public object UnderlyingCOMObject
        {
            get
            {
                // This exposes the raw COM reference so other code can hand it back to COM calls,
                // as SearchFolders.Add does with its ScopeFolder argument.
                return m_obj;
            }
        }

        /// <summary>
        /// Filter.Activate()
        /// </summary>
        public void ApplyFilter()
        {
            m_obj.ApplyFilter();
        }

        /// <summary>
        /// Columns
        /// </summary>
        public object Columns
        {
            get
            {
                return m_obj.Columns;
            }
        }

        /// <summary>
        /// ConnectString
        /// </summary>
        public string ConnectString
        {
            get
            {
                return m_obj.ConnectString;
            }
            set
            {
                m_obj.ConnectString = value;
            }
        }

        /// <summary>
        /// DataSource
        /// </summary>
        public string DataSource
        {
            get
            {
                return m_obj.DataSource;
            }
            set
            {
                m_obj.DataSource = value;
            }
        }

        /// <summary>
        /// Filter
        /// </summary>
        public object Filters
        {
            get
            {
                return m_obj.Filters;
            }
        }

        /// <summary>
        /// Record.Move().Used to move the current record position within the recordset.
        /// </summary>
        public int Move(Prirevia.Office.Framework.Core.MsoMoveRow MsoMoveRow, int RowNbr)
        {
            // The cast converts the framework enum to the interop enum by numeric value, so both
            // enums must give each member the same number. The COM call's int result is returned
            // unchanged.
            return m_obj.Move((Microsoft.Office.Core.MsoMoveRow)MsoMoveRow, RowNbr);
        }

        /// <summary>
        /// OfficeDataSourceObject.Open()
        /// </summary>
        public void Open(string bstrSrc, string bstrConnect, string bstrTable, int fOpenExclusive, int fNeverPrompt)
        {
            // All five arguments go through untouched, and the two flags stay ints rather than
            // being converted from bool.
            m_obj.Open(bstrSrc, bstrConnect, bstrTable, fOpenExclusive, fNeverPrompt);
        }

        /// <summary>
        /// RecordCount.
        /// </summary>
        public int RowCount
        {
            get
            {
                return m_obj.RowCount;
            }
        }

        /// <summary>
        /// Records.SetSortOrder()
        /// </summary>
        public void SetSortOrder(string SortField1, bool SortAscending1, string SortField2, bool SortAscending2, string SortField3, bool SortAscending3)
        {
            // All six sort arguments are forwarded as given, with none skipped or checked here, so
            // handling of empty sort fields is left to the COM object.
            m_obj.SetSortOrder(SortField1, SortAscending1, SortField2, SortAscending2, SortField3, SortAscending3);
        }

        /// <summary>
        /// Table
        /// </summary>
        public string Table
        {
            get
            {
                return m_obj.Table;
            }
            set
            {
                m_obj.Table = value;
            }
        }

        /// <summary>
        /// This registry is shared by every OfficeDataSourceObject wrapper. Create reads it, and in
        /// this class only the constructor and finalizer write to it.
        /// </summary>
        private static Prirevia.Office.Wrappers.WrapperDictionary<OfficeDataSourceObject> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<OfficeDataSourceObject>();
    }
}
