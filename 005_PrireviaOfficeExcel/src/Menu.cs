/*
 * Wraps one Excel interop menu behind the Framework Menu interface. It forwards Caption, Enabled,
 * Index and Delete to the held COM menu and returns its items through MenuItems.Create. Wrappers
 * come only from Create, which searches a static registry keyed by a WeakKey over the COM menu and
 * builds a new wrapper only on a miss. The constructor registers the wrapper and the finalizer
 * removes it.
 */
using System;
using System.Collections.Generic;

namespace Prirevia.Office.Excel
{
    public class Menu : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.Menu
    {
        /// <summary>
        /// The COM menu every member forwards to; it is set once in the constructor.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Menu m_obj;
        /// <summary>
        /// Registry shared by all Menu wrappers; Create reads it and the constructor adds to it.
        /// </summary>
        private static Prirevia.Office.Wrappers.WrapperDictionary<Menu> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Menu>();
        private Prirevia.Office.Wrappers.WeakWrapper<Menu> m_WeakWrapper;

        /// <summary>
        /// Returns null for null input. Otherwise it returns the wrapper registered for the key, or
        /// constructs a new one.
        /// </summary>
        public static Menu Create(Microsoft.Office.Interop.Excel.Menu obj)
        {
            if (obj != null)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                Menu value = s_Instances.Find(key);
                if (value == null)
                {
                    value = new Menu(obj, key);
                }
                return value;
            }
            return null;
        }

        /// <summary>
        /// Interop menus go through the typed factory, Menu wrappers come back unchanged, and other
        /// values, including null, give null.
        /// </summary>
        public static Menu Create(object obj)
        {
            if (obj is Microsoft.Office.Interop.Excel.Menu)
            {
                return Create(obj as Microsoft.Office.Interop.Excel.Menu);
            }
            else
            {
                return obj as Menu;
            }
        }

        private Menu(Microsoft.Office.Interop.Excel.Menu obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;

            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Menu>(key, this);
            // Registering here is what lets a later Create call for the same menu find this
            // wrapper.
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Drops the registry entry once the wrapper is collected.
        /// </summary>
        ~Menu()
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
        public Prirevia.Office.Framework.Excel.Application Application
        {
            get
            {
                return Prirevia.Office.Excel.Application.Create(m_obj.Application);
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
        public bool Enabled
        {
            get
            {
                return m_obj.Enabled;
            }
            set
            {
                m_obj.Enabled = value;
            }
        }
        public int Index
        {
            get
            {
                return m_obj.Index;
            }
        }
        public Prirevia.Office.Framework.Excel.MenuItems MenuItems
        {
            get
            {
                // Each access fetches Excel's item collection afresh and passes it to
                // MenuItems.Create.
                return Prirevia.Office.Excel.MenuItems.Create(m_obj.MenuItems);
            }
        }
    }
}
