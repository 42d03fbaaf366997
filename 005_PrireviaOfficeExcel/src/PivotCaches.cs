using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
    /// <summary>
    /// Generated wrapper for object 'Microsoft.Office.Interop.Excel.PivotCaches'.
    /// </summary>
    public class PivotCaches : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.PivotCaches
    {
        /// <summary>
        /// Returns the underlying COM object.  This can be used with the Runtime Wrapper Assemblies (RWAs) COM Interop classes.  Care must be taken with the interleaving of COM objects across AppDomains.
        /// </summary>
        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }

        /// <summary>
        /// This lookup table belongs to PivotCaches only. It is separate from the one PivotCache
        /// keeps for single caches.
        /// </summary>
        private static WrapperDictionary<PivotCaches> s_Instances = new WrapperDictionary<PivotCaches>();
        private Microsoft.Office.Interop.Excel.PivotCaches m_obj;
        private WeakWrapper<PivotCaches> m_WeakWrapper;

        /// <summary>
        /// Returns the COM wrapper object for the provided RWA COM object
        /// </summary>
        /// <param name="obj">The RWA COM object that will be wrapped</param>
        /// <returns></returns>
        public static PivotCaches Create(Microsoft.Office.Interop.Excel.PivotCaches obj)
        {
            PivotCaches rc = null;

            if (obj != null)
            {
                WeakKey wk = new WeakKey(obj);
                // A live wrapper for this collection is reused, so repeated calls return the same
                // instance.
                rc = s_Instances.Find(wk);
                if (rc == null)
                    rc = new PivotCaches(obj, wk);
            }
            return rc;
        }

        /// <summary>
        /// Returns the COM wrapper object for the provided RWA COM object
        /// </summary>
        /// <param name="obj">The RWA COM object that will be wrapped</param>
        /// <returns></returns>
        public static PivotCaches Create(object obj)
        {
            // Only a PivotCaches wrapper passes through unchanged. Null and other types give null.
            if (!(obj is Microsoft.Office.Interop.Excel.PivotCaches))
                return obj as PivotCaches;
            return Create(obj as Microsoft.Office.Interop.Excel.PivotCaches);
        }

        /// <summary>
        /// Private constructor (use the static Create method)
        /// </summary>
        /// <param name="obj">The RWA COM object that will be wrapped</param>
        private PivotCaches(Microsoft.Office.Interop.Excel.PivotCaches obj, WeakKey key)
        {
            m_obj           = obj;
            m_WeakWrapper   = new WeakWrapper<PivotCaches>(key, this);
            // Registering here keeps Create from building a second wrapper for the same
            // collection.
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Forces removal of the weak wrapper
        /// </summary>
        ~PivotCaches()
        {
            // The table entry is removed only when this wrapper is finalized.
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// Auto-converted member.  Original member name: 'Add'
        /// </summary>
        public Prirevia.Office.Framework.Excel.PivotCache Add(Prirevia.Office.Framework.Excel.XlPivotTableSourceType SourceType, object SourceData)
        {
            // The new cache is wrapped through PivotCache.Create, so it joins that type's lookup
            // table.
            return Prirevia.Office.Excel.PivotCache.Create(m_obj.Add((Microsoft.Office.Interop.Excel.XlPivotTableSourceType)SourceType, SourceData));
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
        /// This holds only the list built by the most recent GetEnumerator call. An enumerator
        /// returned earlier keeps iterating its own list.
        /// </summary>
        private System.Collections.Generic.List<PivotCache> m_Enumerable;
        /// <summary>
        /// Returns an enumerator that iterates through a collection.
        /// Auto-converted member.  Original member name: 'GetEnumerator'.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            // A new snapshot is built on every call. Caches added or removed afterwards are not
            // seen by an enumerator already handed out.
            m_Enumerable = new System.Collections.Generic.List<PivotCache>();
            // The whole COM collection is walked and wrapped up front. The cost of enumerating is
            // paid here, not while the caller iterates.
            foreach (Microsoft.Office.Interop.Excel.PivotCache comObj in m_obj)
                m_Enumerable.Add(Prirevia.Office.Excel.PivotCache.Create(comObj));
            return m_Enumerable.GetEnumerator();
        }

        /// <summary>
        /// Auto-converted member.  Original member name: 'Item'
        /// </summary>
        public Prirevia.Office.Framework.Excel.PivotCache this[object Index]
        {
            get
            {
                // The index is passed to the COM indexer as it is; what it accepts and what
                // happens when nothing matches depend on the COM object.
                return Prirevia.Office.Excel.PivotCache.Create(m_obj[Index]);
            }
        }
    }
}
