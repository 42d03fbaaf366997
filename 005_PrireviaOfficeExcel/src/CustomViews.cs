/*
 * Wraps an interop CustomViews collection and returns its items as CustomView wrappers from Add,
 * the indexer and enumeration. Instances come from Create, which reuses a wrapper registered in
 * s_Instances for the object's WeakKey, or builds one that registers itself until it is finalized.
 */
namespace Prirevia.Office.Excel
{
    public class CustomViews : Framework.IWrapperObject, Framework.Excel.CustomViews
    {
        private Microsoft.Office.Interop.Excel.CustomViews m_obj;
        private Wrappers.WeakWrapper<CustomViews> m_WeakWrapper;
        /// <summary>
        /// List built by the most recent GetEnumerator call; each call overwrites it, while earlier
        /// enumerators keep their own list.
        /// </summary>
        private System.Collections.Generic.List<CustomView> m_Enumerable;

        public static CustomViews Create(Microsoft.Office.Interop.Excel.CustomViews obj)
        {
            CustomViews instance = null;

            if (null != obj)
            {
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                instance = s_Instances.Find(key);
                if (null == instance)
                {
                    instance = new CustomViews(obj, key);
                }
            }

            return instance;
        }

        public static CustomViews Create(object obj)
        {
            if ((obj is Microsoft.Office.Interop.Excel.CustomViews))
            {
                return Create(obj as Microsoft.Office.Interop.Excel.CustomViews);
            }

            return obj as CustomViews;
        }

        private CustomViews(Microsoft.Office.Interop.Excel.CustomViews obj, Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<CustomViews>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~CustomViews()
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

        //
        // Interface methods wrappers
        //

        public Framework.Excel.CustomView Add(string ViewName, object PrintSettings, object RowColSettings)
        {
            // PrintSettings and RowColSettings are forwarded unchanged as objects, and the new
            // view is wrapped through CustomView.Create, which gives null when COM returns null.
            return Excel.CustomView.Create(m_obj.Add(ViewName, PrintSettings, RowColSettings));
        }

        //
        // Interface property wrappers
        //

        public Framework.Excel.Application Application
        {
            get
            {
                return Excel.Application.Create(m_obj.Application);
            }
        }

        public int Count
        {
            get
            {
                return m_obj.Count;
            }
        }

        public Framework.Excel.XlCreator Creator
        {
            get
            {
                return (Framework.Excel.XlCreator)m_obj.Creator;
            }
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            // Every item is wrapped up front, so the returned enumerator walks a fixed snapshot;
            // with 2 views, both are wrapped before the first MoveNext.
            m_Enumerable = new System.Collections.Generic.List<CustomView>();
            foreach (Microsoft.Office.Interop.Excel.CustomView data in m_obj)
            {
                m_Enumerable.Add(Excel.CustomView.Create(data));
            }

            return m_Enumerable.GetEnumerator();
        }

        public Framework.Excel.CustomView this[object Index]
        {
            get
            {
                // Index is passed straight to the COM indexer, and the result is wrapped like the
                // enumerated views.
                return Excel.CustomView.Create(m_obj[Index]);
            }
        }

        /// <summary>
        /// Registry for CustomViews wrappers, separate from the one CustomView keeps for its items.
        /// </summary>
        private static Wrappers.WrapperDictionary<CustomViews> s_Instances = new Wrappers.WrapperDictionary<CustomViews>();
    }
}
