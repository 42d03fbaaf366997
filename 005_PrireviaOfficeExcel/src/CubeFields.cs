/*
 * Wraps an interop CubeFields collection and returns its items as CubeField wrappers through
 * AddSet, the indexer and enumeration. As with the other wrappers, Create reuses a wrapper
 * registered in s_Instances under the object's WeakKey, or builds one that registers itself until
 * it is finalized.
 */
namespace Prirevia.Office.Excel
{
    public class CubeFields : Framework.IWrapperObject, Framework.Excel.CubeFields
    {
        private Microsoft.Office.Interop.Excel.CubeFields m_obj;
        private Wrappers.WeakWrapper<CubeFields> m_WeakWrapper;
        /// <summary>
        /// Holds the list built by the latest GetEnumerator call, and each call replaces it.
        /// </summary>
        private System.Collections.Generic.List<CubeField> m_Enumerable;

        public static CubeFields Create(Microsoft.Office.Interop.Excel.CubeFields obj)
        {
            CubeFields instance = null;

            if (null != obj)
            {
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                instance = s_Instances.Find(key);
                if (null == instance)
                {
                    instance = new CubeFields(obj, key);
                }
            }

            return instance;
        }

        public static CubeFields Create(object obj)
        {
            if ((obj is Microsoft.Office.Interop.Excel.CubeFields))
            {
                return Create(obj as Microsoft.Office.Interop.Excel.CubeFields);
            }

            return obj as CubeFields;
        }

        private CubeFields(Microsoft.Office.Interop.Excel.CubeFields obj, Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<CubeFields>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~CubeFields()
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

        public Framework.Excel.CubeField AddSet(string Name, string Caption)
        {
            // The new set returned by COM is wrapped through CubeField.Create, which returns null
            // if COM returns null.
            return Excel.CubeField.Create(m_obj.AddSet(Name, Caption));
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
            // Builds a full snapshot first: every COM item is wrapped before the returned
            // enumerator yields anything, so changes made to the COM collection during enumeration
            // are not seen. For example, a collection of 3 fields gives a list of 3 wrappers, and
            // the enumerator walks that list.
            m_Enumerable = new System.Collections.Generic.List<CubeField>();
            foreach (Microsoft.Office.Interop.Excel.CubeField data in m_obj)
            {
                m_Enumerable.Add(Excel.CubeField.Create(data));
            }

            return m_Enumerable.GetEnumerator();
        }

        public Framework.Excel.CubeField this[object Index]
        {
            get
            {
                // Index is passed to the COM indexer unchanged as an object, and the result is
                // wrapped like the enumerated items.
                return Excel.CubeField.Create(m_obj[Index]);
            }
        }

        private static Wrappers.WrapperDictionary<CubeFields> s_Instances = new Wrappers.WrapperDictionary<CubeFields>();
    }
}
