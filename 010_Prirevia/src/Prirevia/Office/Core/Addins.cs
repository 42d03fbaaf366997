/*
 * Wraps the VBE add-in collection and forwards Count, Parent, Item and Update to the COM
 * collection. Every add-in it hands back is an AddIn wrapper obtained through AddIn.Create.
 * Instances come only from Create, which reuses a pooled wrapper for a matching key or builds a
 * new one. The constructor adds the wrapper to the static pool and the finalizer removes it.
 * Enumeration does not walk the COM collection lazily: it first copies the whole collection into a
 * list of wrappers.
 */
using System.Collections;
using System.Collections.Generic;
using Microsoft.Vbe.Interop;

namespace Prirevia.Office.Core
{
    public class Addins : Office.Framework.IWrapperObject,
                          Office.Framework.Core.Addins
    {
        private Microsoft.Vbe.Interop.Addins                       m_obj;
        private Wrappers.WeakWrapper<Addins>                       m_WeakWrapper;
        private List<Office.Framework.Core.AddIn>                  m_Enumerable;

        /// <summary>
        /// Simple class pool for returning an instance of Addins
        /// </summary>
        private static Wrappers.WrapperDictionary<Addins>          s_Instances = new Wrappers.WrapperDictionary<Addins>();

        public static Addins Create(Microsoft.Vbe.Interop.Addins obj)
        {
            Addins wrapper = null;

            // Null in gives null out, and the pool is not consulted.
            if (obj != null)
            {
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    wrapper = new Addins(obj, key);
                }
            }

            return wrapper;
        }
        public static Addins Create(object obj)
        {
            if (obj is Microsoft.Vbe.Interop.Addins)
                return Create(obj as Microsoft.Vbe.Interop.Addins);
            else
                return obj as Addins;
        }
        /// <summary>
        /// Constructor (private, external, construction is forced to use the create method for repeatability)
        /// </summary>
        private Addins(Microsoft.Vbe.Interop.Addins obj, Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<Addins>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~Addins()
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        public object UnderlyingCOMObject { get { return m_obj; } }
        // --------------------------------------------------------------------
        // Addins Interface
        // --------------------------------------------------------------------
        public int Count { get { return m_obj.Count; } }
        public object Parent { get { return m_obj.Parent; } }
        public Office.Framework.Core.VBE VBE { get { return Core.VBE.Create(m_obj.VBE); } }
        public IEnumerator GetEnumerator()
        {
            // Each call rebuilds the snapshot and replaces the field. An enumerator already handed
            // out keeps iterating its own earlier list, so add-ins added to the COM collection
            // afterwards are not seen by it.
            m_Enumerable = new List<Office.Framework.Core.AddIn>();
            foreach (Microsoft.Vbe.Interop.AddIn addIn in m_obj)
                m_Enumerable.Add(AddIn.Create(addIn));
            return m_Enumerable.GetEnumerator();
        }
        /// <summary>
        /// The index goes to the COM Item unchanged. The result passes through AddIn.Create, so a
        /// pooled wrapper is reused when its key is found.
        /// </summary>
        public Office.Framework.Core.AddIn Item(object index) { return AddIn.Create(m_obj.Item(index)); }
        public void Update() { m_obj.Update(); }
        // --------------------------------------------------------------------
        // Addins Extensions
        // --------------------------------------------------------------------
    }
}
