/*
 * Wraps an interop Corners object for the Framework.Excel.Corners interface, using a registry of
 * wrappers keyed by WeakKey. Create reuses an entry that Find returns, and otherwise the private
 * constructor builds and registers a new wrapper, which the finalizer removes. Members only
 * forward to m_obj, converting Application and Creator to Framework types.
 */
namespace Prirevia.Office.Excel
{
    public class Corners : Framework.IWrapperObject, Framework.Excel.Corners
    {
        private Microsoft.Office.Interop.Excel.Corners m_obj;
        private Wrappers.WeakWrapper<Corners> m_WeakWrapper;

        public static Corners Create(Microsoft.Office.Interop.Excel.Corners obj)
        {
            Corners instance = null;

            if (null != obj)
            {
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                instance = s_Instances.Find(key);
                if (null == instance)
                {
                    instance = new Corners(obj, key);
                }
            }

            return instance;
        }

        /// <summary>
        /// An interop Corners goes to the typed overload, an existing Corners wrapper is returned
        /// as it is, and anything else, null included, gives null.
        /// </summary>
        public static Corners Create(object obj)
        {
            if ((obj is Microsoft.Office.Interop.Excel.Corners))
            {
                return Create(obj as Microsoft.Office.Interop.Excel.Corners);
            }

            return obj as Corners;
        }

        private Corners(Microsoft.Office.Interop.Excel.Corners obj, Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<Corners>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~Corners()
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

        public Framework.Excel.XlCreator Creator
        {
            get
            {
                // The interop value is cast by its number into the Framework enum.
                return (Framework.Excel.XlCreator)m_obj.Creator;
            }
        }

        public string Name
        {
            get
            {
                return m_obj.Name;
            }
        }


        public object Select()
        {
            // The value Select returns from COM is handed back unwrapped.
            return m_obj.Select();
        }

        /// <summary>
        /// Static registry used by Create, the constructor and the finalizer.
        /// </summary>
        private static Wrappers.WrapperDictionary<Corners> s_Instances = new Wrappers.WrapperDictionary<Corners>();
    }
}
