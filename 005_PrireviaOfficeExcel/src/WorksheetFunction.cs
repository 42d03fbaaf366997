namespace Prirevia.Office.Excel
{
    /// <summary>
    /// Wraps the application's WorksheetFunction object, cached per underlying object like the
    /// other wrappers. It is only handed out by Application and Global.
    /// </summary>
    public class WorksheetFunction : Framework.IWrapperObject, Framework.Excel.WorksheetFunction
    {
        private Microsoft.Office.Interop.Excel.WorksheetFunction m_obj;
        private Wrappers.WeakWrapper<WorksheetFunction> m_WeakWrapper;

        /// <summary>
        /// Returns null for a null object. Otherwise the weak key finds the wrapper already made
        /// for this object, so one object gets one wrapper for as long as that wrapper is alive.
        /// </summary>
        public static WorksheetFunction Create(Microsoft.Office.Interop.Excel.WorksheetFunction obj)
        {
            WorksheetFunction instance = null;

            if (null != obj)
            {
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                instance = s_Instances.Find(key);
                if (null == instance)
                {
                    instance = new WorksheetFunction(obj, key);
                }
            }

            return instance;
        }

        public static WorksheetFunction Create(object obj)
        {
            if ((obj is Microsoft.Office.Interop.Excel.WorksheetFunction))
            {
                return Create(obj as Microsoft.Office.Interop.Excel.WorksheetFunction);
            }

            // A value that is already a WorksheetFunction wrapper passes through unchanged. Any
            // other type gives null.
            return obj as WorksheetFunction;
        }

        private WorksheetFunction(Microsoft.Office.Interop.Excel.WorksheetFunction obj, Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<WorksheetFunction>(key, this);
            // Registered here and removed by the finalizer, so the cache entry lives exactly as
            // long as the wrapper.
            s_Instances.Add(m_WeakWrapper);
        }

        ~WorksheetFunction()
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

        private static Wrappers.WrapperDictionary<WorksheetFunction> s_Instances = new Wrappers.WrapperDictionary<WorksheetFunction>();
    }
}
