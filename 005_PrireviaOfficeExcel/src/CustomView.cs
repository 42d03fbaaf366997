/*
 * Wraps an interop CustomView for the Framework.Excel.CustomView interface and forwards Show,
 * Delete and the read-only settings to m_obj. Create looks the COM object up in s_Instances by
 * WeakKey and builds a new wrapper only when Find returns null. The private constructor registers
 * the new wrapper, and the finalizer unregisters it.
 */
namespace Prirevia.Office.Excel
{
    public class CustomView : Framework.IWrapperObject, Framework.Excel.CustomView
    {
        private Microsoft.Office.Interop.Excel.CustomView m_obj;
        private Wrappers.WeakWrapper<CustomView> m_WeakWrapper;

        public static CustomView Create(Microsoft.Office.Interop.Excel.CustomView obj)
        {
            CustomView instance = null;

            if (null != obj)
            {
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                instance = s_Instances.Find(key);
                if (null == instance)
                {
                    instance = new CustomView(obj, key);
                }
            }

            return instance;
        }

        /// <summary>
        /// An interop CustomView is routed to the typed overload, a CustomView wrapper is returned
        /// unchanged, and null or any other type gives null.
        /// </summary>
        public static CustomView Create(object obj)
        {
            if ((obj is Microsoft.Office.Interop.Excel.CustomView))
            {
                return Create(obj as Microsoft.Office.Interop.Excel.CustomView);
            }

            return obj as CustomView;
        }

        /// <summary>
        /// Registering here, rather than in Create, means every instance that exists has an entry
        /// in s_Instances.
        /// </summary>
        private CustomView(Microsoft.Office.Interop.Excel.CustomView obj, Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<CustomView>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Removes the entry stored in m_WeakWrapper when the wrapper is finalized.
        /// </summary>
        ~CustomView()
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
                // Numeric enum cast from the interop value to the Framework enum.
                return (Framework.Excel.XlCreator)m_obj.Creator;
            }
        }

        public void Delete()
        {
            // Deletes the view on the COM side; this wrapper is not removed from s_Instances until
            // it is finalized.
            m_obj.Delete();
        }

        public string Name
        {
            get
            {
                return m_obj.Name;
            }
        }

        public bool PrintSettings
        {
            get
            {
                return m_obj.PrintSettings;
            }
        }

        public bool RowColSettings
        {
            get
            {
                return m_obj.RowColSettings;
            }
        }

        public void Show()
        {
            m_obj.Show();
        }

        private static Wrappers.WrapperDictionary<CustomView> s_Instances = new Wrappers.WrapperDictionary<CustomView>();
    }
}
