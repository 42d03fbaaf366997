using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
    /// <summary>
    /// Generated wrapper for object 'Microsoft.Office.Interop.Excel.PivotFormulas'.
    /// </summary>
    public class PivotFormulas : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.PivotFormulas
    {
        /// <summary>
        /// Returns the underlying COM object.  This can be used with the Runtime Wrapper Assemblies (RWAs) COM Interop classes.  Care must be taken with the interleaving of COM objects across AppDomains.
        /// </summary>
        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }

        /// <summary>
        /// This lookup table is used only for PivotFormulas collections.
        /// </summary>
        private static WrapperDictionary<PivotFormulas> s_Instances = new WrapperDictionary<PivotFormulas>();
        private Microsoft.Office.Interop.Excel.PivotFormulas m_obj;
        private WeakWrapper<PivotFormulas> m_WeakWrapper;

        /// <summary>
        /// Returns the COM wrapper object for the provided RWA COM object
        /// </summary>
        /// <param name="obj">The RWA COM object that will be wrapped</param>
        /// <returns></returns>
        public static PivotFormulas Create(Microsoft.Office.Interop.Excel.PivotFormulas obj)
        {
            PivotFormulas rc = null;

            if (obj != null)
            {
                WeakKey wk = new WeakKey(obj);
                // A live wrapper for the same collection is reused.
                rc = s_Instances.Find(wk);
                if (rc == null)
                    rc = new PivotFormulas(obj, wk);
            }
            return rc;
        }

        /// <summary>
        /// Returns the COM wrapper object for the provided RWA COM object
        /// </summary>
        /// <param name="obj">The RWA COM object that will be wrapped</param>
        /// <returns></returns>
        public static PivotFormulas Create(object obj)
        {
            // Null or a foreign type gives null; an existing PivotFormulas wrapper is returned as
            // it is.
            if (!(obj is Microsoft.Office.Interop.Excel.PivotFormulas))
                return obj as PivotFormulas;
            return Create(obj as Microsoft.Office.Interop.Excel.PivotFormulas);
        }

        /// <summary>
        /// Private constructor (use the static Create method)
        /// </summary>
        /// <param name="obj">The RWA COM object that will be wrapped</param>
        private PivotFormulas(Microsoft.Office.Interop.Excel.PivotFormulas obj, WeakKey key)
        {
            m_obj           = obj;
            m_WeakWrapper   = new WeakWrapper<PivotFormulas>(key, this);
            // The wrapper registers itself so later lookups find it.
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Forces removal of the weak wrapper
        /// </summary>
        ~PivotFormulas()
        {
            // The entry is removed at finalization.
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// Auto-converted member.  Original member name: 'Add'
        /// </summary>
        public Prirevia.Office.Framework.Excel.PivotFormula Add(string Formula, object UseStandardFormula)
        {
            // The new formula is wrapped through PivotFormula.Create and so joins that type's
            // lookup table.
            return Prirevia.Office.Excel.PivotFormula.Create(m_obj.Add(Formula, UseStandardFormula));
        }

        /// <summary>
        /// Auto-converted member.  Original member name: 'Application'
        /// </summary>
        public Prirevia.Office.Framework.Excel.Application Application
        {
            get
            {
                return Prirevia.Office.Excel.Application.Create(m_obj.Application);
            }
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
        /// This holds only the latest snapshot; older enumerators keep their own lists.
        /// </summary>
        private System.Collections.Generic.List<PivotFormula> m_Enumerable;
        /// <summary>
        /// Returns an enumerator that iterates through a collection.
        /// Auto-converted member.  Original member name: 'GetEnumerator'.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            // A fresh list is built on each call, so formulas added afterwards are not seen by an
            // enumerator already returned.
            m_Enumerable = new System.Collections.Generic.List<PivotFormula>();
            // Every formula is wrapped before iteration starts.
            foreach (Microsoft.Office.Interop.Excel.PivotFormula comObj in m_obj)
                m_Enumerable.Add(Prirevia.Office.Excel.PivotFormula.Create(comObj));
            return m_Enumerable.GetEnumerator();
        }

        /// <summary>
        /// Auto-converted member.  Original member name: '_Add'
        /// </summary>
        public Prirevia.Office.Framework.Excel.PivotFormula _Add(string Formula)
        {
            // _Add takes only the formula text. Its result is wrapped the same way as Add's.
            return Prirevia.Office.Excel.PivotFormula.Create(m_obj._Add(Formula));
        }

        /// <summary>
        /// Auto-converted member.  Original member name: 'Item'
        /// </summary>
        public Prirevia.Office.Framework.Excel.PivotFormula this[object Index]
        {
            get
            {
                // The index goes to the COM indexer unchanged, and the item comes back wrapped.
                return Prirevia.Office.Excel.PivotFormula.Create(m_obj[Index]);
            }
        }
    }
}
