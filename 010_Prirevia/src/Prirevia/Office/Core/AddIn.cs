/*
 * Wraps a VBE add-in COM object behind the framework AddIn interface and forwards every property
 * to it. Create is the only way to get an instance. It builds a key from the COM object and looks
 * that key up in the static pool. It constructs a new wrapper only when the lookup returns null.
 * The constructor registers the wrapper in the pool and the finalizer removes it. Properties that
 * return other VBE objects pass them through their own Create methods.
 */
using System;
using Microsoft.Vbe.Interop;

namespace Prirevia.Office.Core
{
    public class AddIn : Office.Framework.IWrapperObject,
                         Office.Framework.Core.AddIn
    {
        private Microsoft.Vbe.Interop.AddIn                       m_obj;
        private Wrappers.WeakWrapper<AddIn>                       m_WeakWrapper;

        /// <summary>
        /// Simple class pool for returning an instance of AddIn
        /// </summary>
        private static Wrappers.WrapperDictionary<AddIn>          s_Instances = new Wrappers.WrapperDictionary<AddIn>();

        public static AddIn Create(Microsoft.Vbe.Interop.AddIn obj)
        {
            AddIn wrapper = null;

            // A null COM object yields a null wrapper, and nothing is added to the pool.
            if (obj != null)
            {
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    // The constructor registers the new wrapper under this same key, so a later
                    // Create whose key matches finds it instead of building another.
                    wrapper = new AddIn(obj, key);
                }
            }

            return wrapper;
        }
        public static AddIn Create(object obj)
        {
            // Anything that is not an interop add-in falls through to the as-cast. An existing
            // AddIn wrapper comes back unchanged, and null or any other object gives null.
            if (obj is Microsoft.Vbe.Interop.AddIn)
                return Create(obj as Microsoft.Vbe.Interop.AddIn);
            else
                return obj as AddIn;
        }
        /// <summary>
        /// Constructor (private, external, construction is forced to use the create method for repeatability)
        /// </summary>
        private AddIn(Microsoft.Vbe.Interop.AddIn obj, Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<AddIn>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~AddIn()
        {
            // Removes from the pool the same WeakWrapper entry that the constructor added.
            s_Instances.Remove(m_WeakWrapper);
        }
        public object UnderlyingCOMObject { get { return m_obj; } }
        // --------------------------------------------------------------------
        // AddIn Interface
        // --------------------------------------------------------------------
        public Office.Framework.Core.Addins Collection { get { return Addins.Create(m_obj.Collection); } }
        public bool Connect { get { return m_obj.Connect; } set { m_obj.Connect = value; } }
        public string Description { get { return m_obj.Description; } set { m_obj.Description = value; } }
        public string Guid { get { return m_obj.Guid; } }
        public object Object { get { return m_obj.Object; } set { m_obj.Object = value; } }
        public string ProgId { get { return m_obj.ProgId; } }
        public Office.Framework.Core.VBE VBE { get { return Core.VBE.Create(m_obj.VBE); } }
        // --------------------------------------------------------------------
        // AddIn Extensions
        // --------------------------------------------------------------------
    }
}
