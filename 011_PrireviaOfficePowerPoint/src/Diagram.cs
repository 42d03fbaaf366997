/*
 * Wraps a PowerPoint interop Diagram, exposing only UnderlyingCOMObject. DiagramNode.Diagram
 * returns these wrappers. Reuse goes through the static s_Instances registry keyed by WeakKey,
 * which the constructor adds to and the finalizer removes from.
 */
using System.Collections.Generic;

namespace Prirevia.Office.PowerPoint
{
    public class Diagram : Prirevia.Office.Framework.PowerPoint.Diagram, Prirevia.Office.Framework.IWrapperObject
    {
        /// <summary>
        /// A null diagram yields null. A non-null one returns the wrapper registered under its key,
        /// or a newly registered one.
        /// </summary>
        public static Diagram Create(Microsoft.Office.Interop.PowerPoint.Diagram obj)
        {
            Diagram wrapper = null;
            if (null != obj)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    wrapper = new Diagram(obj,key);
                }
            }

            return wrapper;
        }
        public static Diagram Create(object obj)
        {
            // Interop diagrams are wrapped, Diagram wrappers pass through, and other values become
            // null.
            return (obj is Microsoft.Office.Interop.PowerPoint.Diagram) ? Create(obj as Microsoft.Office.Interop.PowerPoint.Diagram) : obj as Diagram;
        }

        private Diagram(Microsoft.Office.Interop.PowerPoint.Diagram obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<Diagram>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~Diagram()
        {
            // Clears the registry entry so later Create calls cannot return a finalized wrapper.
            s_Instances.Remove(m_WeakWrapper);
        }
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        Microsoft.Office.Interop.PowerPoint.Diagram m_obj = null;
        Wrappers.WeakWrapper<Diagram> m_WeakWrapper = null;
        static Wrappers.WrapperDictionary<Diagram> s_Instances = new Wrappers.WrapperDictionary<Diagram>();
    }
}
