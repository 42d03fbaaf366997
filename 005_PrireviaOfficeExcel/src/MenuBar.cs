/*
 * Wraps an Excel interop menu bar behind the Framework MenuBar interface. It forwards Activate,
 * Delete, Reset and the Caption, BuiltIn and Index members to the held COM object, and exposes its
 * menus through Menus.Create. The Create factories look up a static registry keyed by a WeakKey
 * over the COM object and build a wrapper only when none is registered. The private constructor
 * adds each new wrapper to that registry and the finalizer removes it.
 */
namespace Prirevia.Office.Excel
{
    public class MenuBar : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.MenuBar
    {
        /// <summary>
        /// The COM menu bar all members act on; it is bound once in the constructor.
        /// </summary>
        private Microsoft.Office.Interop.Excel.MenuBar m_obj;
        /// <summary>
        /// Registry shared by every MenuBar wrapper; Create reads it and the constructor adds to
        /// it.
        /// </summary>
        private static Prirevia.Office.Wrappers.WrapperDictionary<MenuBar> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<MenuBar>();
        /// <summary>
        /// Kept so the finalizer removes exactly this wrapper's entry.
        /// </summary>
        private Prirevia.Office.Wrappers.WeakWrapper<MenuBar> m_WeakWrapper;

        /// <summary>
        /// Null yields null. Otherwise a registered wrapper for the key is reused, or a new one is
        /// constructed and registered.
        /// </summary>
        public static MenuBar Create(Microsoft.Office.Interop.Excel.MenuBar obj)
        {
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                MenuBar value = s_Instances.Find(key);
                if (value == null)
                {
                    value = new MenuBar(obj, key);
                }
                return value;
            }
            return null;
        }

        /// <summary>
        /// Interop menu bars go through the typed factory, MenuBar wrappers are returned unchanged,
        /// and anything else, null included, becomes null.
        /// </summary>
        public static MenuBar Create(object obj)
        {
            if (obj is Microsoft.Office.Interop.Excel.MenuBar)
            {
                return Create(obj as Microsoft.Office.Interop.Excel.MenuBar);
            }
            else
            {
                return obj as MenuBar;
            }
        }

        private MenuBar(Microsoft.Office.Interop.Excel.MenuBar obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;

            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<MenuBar>(key, this);
            // Without this step, later Create calls would not find the wrapper and would build
            // another.
            s_Instances.Add(m_WeakWrapper);
        }

        ~MenuBar()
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
        public void Activate()
        {
            m_obj.Activate();
        }
        public Prirevia.Office.Framework.Excel.Application Application
        {
            get
            {
                return Prirevia.Office.Excel.Application.Create(m_obj.Application);
            }
        }
        public bool BuiltIn
        {
            get
            {
                return m_obj.BuiltIn;
            }
        }
        public string Caption
        {
            get
            {
                return m_obj.Caption;
            }
            set
            {
                m_obj.Caption = value;
            }
        }
        public Prirevia.Office.Framework.Excel.XlCreator Creator
        {
            get
            {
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
        public Prirevia.Office.Framework.Excel.Menus Menus
        {
            get
            {
                // Excel's menu collection is fetched on each access and wrapped through
                // Menus.Create.
                return Prirevia.Office.Excel.Menus.Create(m_obj.Menus);
            }
        }
        public void Reset()
        {
            m_obj.Reset();
        }
    }
}
