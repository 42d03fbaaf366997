/*
 * Wraps a VBE property collection, forwarding Count, Parent and Item to COM and returning each
 * entry as a Property wrapper. Application always returns null without reaching the COM object.
 * Wrappers come only from Create, which reuses a pooled instance when the key lookup finds one.
 * The constructor registers the wrapper and the finalizer deregisters it.
 */
using System.Collections;
using System.Collections.Generic;
using Microsoft.Vbe.Interop;

namespace Prirevia.Office.Core
{
    public class Properties : Office.Framework.IWrapperObject,
                              Office.Framework.Core.Properties
    {
        private Microsoft.Vbe.Interop.Properties                      m_obj;
        private Wrappers.WeakWrapper<Properties>                       m_WeakWrapper;
        private List<Office.Framework.Core.Property>                   m_Enumerable;

        /// <summary>
        /// Simple class pool for returning an instance of Properties
        /// </summary>
        private static Wrappers.WrapperDictionary<Properties>          s_Instances = new Wrappers.WrapperDictionary<Properties>();

        public static Properties Create(Microsoft.Vbe.Interop.Properties obj)
        {
            Properties wrapper = null;

            // Null in gives null out, with no pool lookup.
            if (obj != null)
            {
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    wrapper = new Properties(obj, key);
                }
            }

            return wrapper;
        }
        public static Properties Create(object obj)
        {
            // A Properties wrapper passed in is returned as it is; other objects, or null, give
            // null.
            if (obj is Microsoft.Vbe.Interop.Properties)
                return Create(obj as Microsoft.Vbe.Interop.Properties);
            else
                return obj as Properties;
        }
        /// <summary>
        /// Constructor (private, external, construction is forced to use the create method for repeatability)
        /// </summary>
        private Properties(Microsoft.Vbe.Interop.Properties obj, Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<Properties>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~Properties()
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        public object UnderlyingCOMObject { get { return m_obj; } }
        // --------------------------------------------------------------------
        // Properties Interface
        // --------------------------------------------------------------------
        public object Application { get { return null;/*Redundant*/ } }
        public int Count { get { return m_obj.Count; } }
        /// <summary>
        /// Parent is returned as the raw COM object, not wrapped.
        /// </summary>
        public object Parent { get { return m_obj.Parent; } }
        public Office.Framework.Core.VBE VBE { get { return Core.VBE.Create(m_obj.VBE); } }
        /// <summary>
        /// Copies the COM collection into a new list of Property wrappers on every call and returns
        /// that list's enumerator, so each enumeration walks the COM collection again.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            m_Enumerable = new List<Office.Framework.Core.Property>();
            foreach (Microsoft.Vbe.Interop.Property property in m_obj)
                m_Enumerable.Add(Property.Create(property));
            return m_Enumerable.GetEnumerator();
        }
        /// <summary>
        /// The index object is passed to COM unchanged, and the result is wrapped through
        /// Property.Create.
        /// </summary>
        public Office.Framework.Core.Property Item(object index) { return Property.Create(m_obj.Item(index)); }
        // --------------------------------------------------------------------
        // Properties Extensions
        // --------------------------------------------------------------------
    }
}
