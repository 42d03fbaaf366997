/*
 * Wraps a PowerPoint interop Design and exposes no members beyond UnderlyingCOMObject. It keeps
 * one registered wrapper per live WeakKey through the static s_Instances registry.
 */
using System.Collections.Generic;

namespace Prirevia.Office.PowerPoint
{
    public class Design : Prirevia.Office.Framework.PowerPoint.Design, Prirevia.Office.Framework.IWrapperObject
    {
        /// <summary>
        /// Returns null for null input. Otherwise it reuses the registered wrapper for the key, or
        /// builds and registers a new one.
        /// </summary>
        public static Design Create(Microsoft.Office.Interop.PowerPoint.Design obj)
        {
            Design wrapper = null;
            if (null != obj)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    wrapper = new Design(obj,key);
                }
            }

            return wrapper;
        }
        public static Design Create(object obj)
        {
            // Wraps an interop Design, returns a Design wrapper unchanged, and maps any other
            // value to null.
            return (obj is Microsoft.Office.Interop.PowerPoint.Design) ? Create(obj as Microsoft.Office.Interop.PowerPoint.Design) : obj as Design;
        }

        private Design(Microsoft.Office.Interop.PowerPoint.Design obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<Design>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~Design()
        {
            // Unregisters the wrapper when the garbage collector finalizes it.
            s_Instances.Remove(m_WeakWrapper);
        }
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        Microsoft.Office.Interop.PowerPoint.Design m_obj = null;
        Wrappers.WeakWrapper<Design> m_WeakWrapper = null;
        static Wrappers.WrapperDictionary<Design> s_Instances = new Wrappers.WrapperDictionary<Design>();
    }
}
