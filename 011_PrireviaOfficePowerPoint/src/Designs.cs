/*
 * Wraps PowerPoint's interop Designs collection and offers only UnderlyingCOMObject. Create, the
 * private constructor and the finalizer keep the static s_Instances registry in step, so a live
 * wrapper is reused for the same WeakKey.
 */
using System.Collections.Generic;

namespace Prirevia.Office.PowerPoint
{
    public class Designs : Prirevia.Office.Framework.PowerPoint.Designs, Prirevia.Office.Framework.IWrapperObject
    {
        /// <summary>
        /// Null gives null. Otherwise a lookup under the WeakKey comes first, and a new wrapper is
        /// built only when the lookup finds nothing.
        /// </summary>
        public static Designs Create(Microsoft.Office.Interop.PowerPoint.Designs obj)
        {
            Designs wrapper = null;
            if (null != obj)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    wrapper = new Designs(obj,key);
                }
            }

            return wrapper;
        }
        public static Designs Create(object obj)
        {
            return (obj is Microsoft.Office.Interop.PowerPoint.Designs) ? Create(obj as Microsoft.Office.Interop.PowerPoint.Designs) : obj as Designs;
        }

        private Designs(Microsoft.Office.Interop.PowerPoint.Designs obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            // The COM object is stored before registration, so any wrapper found in the registry
            // already holds it.
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<Designs>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~Designs()
        {
            // Removes this wrapper from the registry when it is finalized.
            s_Instances.Remove(m_WeakWrapper);
        }
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        Microsoft.Office.Interop.PowerPoint.Designs m_obj = null;
        Wrappers.WeakWrapper<Designs> m_WeakWrapper = null;
        static Wrappers.WrapperDictionary<Designs> s_Instances = new Wrappers.WrapperDictionary<Designs>();
    }
}
