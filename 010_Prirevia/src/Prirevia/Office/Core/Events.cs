/*
 * Wraps the VBE Events COM object but forwards no members of its own. Apart from the pooling
 * plumbing, it only exposes the raw object through UnderlyingCOMObject. Create builds a key from
 * the COM object and returns the pooled wrapper if the lookup finds one. Otherwise it constructs a
 * wrapper, which adds itself to the static pool; the finalizer removes that entry again.
 */
using Microsoft.Vbe.Interop;

namespace Prirevia.Office.Core
{
    public class Events : Office.Framework.IWrapperObject,
                          Office.Framework.Core.Events
    {
        private Microsoft.Vbe.Interop.Events                       m_obj;
        private Wrappers.WeakWrapper<Events>                       m_WeakWrapper;

        /// <summary>
        /// Simple class pool for returning an instance of Events
        /// </summary>
        private static Wrappers.WrapperDictionary<Events>          s_Instances = new Wrappers.WrapperDictionary<Events>();

        public static Events Create(Microsoft.Vbe.Interop.Events obj)
        {
            Events wrapper = null;

            // A null COM object returns null, and no key is created.
            if (obj != null)
            {
                Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    wrapper = new Events(obj, key);
                }
            }

            return wrapper;
        }
        public static Events Create(object obj)
        {
            // Non-interop input is tried as an existing Events wrapper; anything else, null
            // included, gives null.
            if (obj is Microsoft.Vbe.Interop.Events)
                return Create(obj as Microsoft.Vbe.Interop.Events);
            else
                return obj as Events;
        }
        /// <summary>
        /// Constructor (private, external, construction is forced to use the create method for repeatability)
        /// </summary>
        private Events(Microsoft.Vbe.Interop.Events obj, Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<Events>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~Events()
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        /// <summary>
        /// Callers who need the VBE event sources have to use this raw object, because the wrapper
        /// defines none.
        /// </summary>
        public object UnderlyingCOMObject { get { return m_obj; } }
        // --------------------------------------------------------------------
        // Events Interface
        // --------------------------------------------------------------------
        // --------------------------------------------------------------------
        // Events Extensions
        // --------------------------------------------------------------------
    }
}
