using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
    /// <summary>
    /// Generated wrapper for object 'Microsoft.Office.Interop.Excel.PivotFields'.
    /// </summary>
    public class PivotFields : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.PivotFields
    {
        /// <summary>
        /// Returns the underlying COM object.  This can be used with the Runtime Wrapper Assemblies (RWAs) COM Interop classes.  Care must be taken with the interleaving of COM objects across AppDomains.
        /// </summary>
        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }

        /// <summary>
        /// This lookup table is used only by PivotFields.Create.
        /// </summary>
        private static WrapperDictionary<PivotFields> s_Instances = new WrapperDictionary<PivotFields>();
        private Microsoft.Office.Interop.Excel.PivotFields m_obj;
        private WeakWrapper<PivotFields> m_WeakWrapper;

        /// <summary>
        /// Returns the COM wrapper object for the provided RWA COM object
        /// </summary>
        /// <param name="obj">The RWA COM object that will be wrapped</param>
        /// <returns></returns>
        public static PivotFields Create(Microsoft.Office.Interop.Excel.PivotFields obj)
        {
            PivotFields rc = null;

            if (obj != null)
            {
                WeakKey wk = new WeakKey(obj);
                // A live wrapper for the same collection is reused.
                rc = s_Instances.Find(wk);
                if (rc == null)
                    rc = new PivotFields(obj, wk);
            }
            return rc;
        }

        /// <summary>
        /// Returns the COM wrapper object for the provided RWA COM object
        /// </summary>
        /// <param name="obj">The RWA COM object that will be wrapped</param>
        /// <returns></returns>
        public static PivotFields Create(object obj)
        {
            // Null or a foreign type gives null; an existing PivotFields wrapper is returned as it
            // is.
            if (!(obj is Microsoft.Office.Interop.Excel.PivotFields))
                return obj as PivotFields;
            return Create(obj as Microsoft.Office.Interop.Excel.PivotFields);
        }

        /// <summary>
        /// Private constructor (use the static Create method)
        /// </summary>
        /// <param name="obj">The RWA COM object that will be wrapped</param>
        private PivotFields(Microsoft.Office.Interop.Excel.PivotFields obj, WeakKey key)
        {
            m_obj           = obj;
            m_WeakWrapper   = new WeakWrapper<PivotFields>(key, this);
            // The wrapper registers itself so later lookups find it.
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Forces removal of the weak wrapper
        /// </summary>
        ~PivotFields()
        {
            // The entry is removed only at finalization.
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// This holds only the latest snapshot. Earlier enumerators keep their own lists.
        /// </summary>
        private System.Collections.Generic.List<PivotField> m_Enumerable;
        /// <summary>
        /// Returns an enumerator that iterates through a collection.
        /// Auto-converted member.  Original member name: 'GetEnumerator'.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            // Every call rebuilds the list from the COM collection, so each enumeration reflects
            // the fields present at that moment.
            m_Enumerable = new System.Collections.Generic.List<PivotField>();
            // Every field is wrapped before iteration starts, and each one goes into the
            // PivotField lookup table.
            foreach (Microsoft.Office.Interop.Excel.PivotField comObj in m_obj)
                m_Enumerable.Add(Prirevia.Office.Excel.PivotField.Create(comObj));
            return m_Enumerable.GetEnumerator();
        }

        /// <summary>
        /// Auto-converted member.  Original member name: 'Count'
        /// </summary>
        public int Count
        {
            get
            {
                return m_obj.Count;
            }
        }

        /// <summary>
        /// Auto-converted member.  Original member name: 'Creator'
        /// </summary>
        public Prirevia.Office.Framework.Excel.XlCreator Creator
        {
            get
            {
                return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
            }
        }

        /// <summary>
        /// Auto-converted member.  Original member name: 'Item'
        /// </summary>
        public object Item(object Index)
        {
            // This returns the raw COM item, not a PivotField wrapper, so callers that need a
            // wrapper must pass the result to PivotField.Create.
            return m_obj.Item(Index);
        }

        /// <summary>
        /// Auto-converted member.  Original member name: 'Parent'
        /// </summary>
        public Prirevia.Office.Framework.Excel.PivotTable Parent
        {
            get
            {
                // The parent is wrapped through PivotTable.Create, so a null parent gives null.
                return Prirevia.Office.Excel.PivotTable.Create(m_obj.Parent);
            }
        }
    }
}
