/*
 * Lets callers use an Office COM IMsoDispCagNotifySink object. Create reuses a registered wrapper
 * for the same key or creates and registers one, and the two notification methods forward directly
 * to the COM object.
 */
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Core
{
    public class IMsoDispCagNotifySink:
        IWrapperObject,
        Prirevia.Office.Framework.Core.IMsoDispCagNotifySink
    {
        private Microsoft.Office.Core.IMsoDispCagNotifySink m_obj;
        private WeakWrapper<IMsoDispCagNotifySink> m_WeakWrapper;
        static WrapperDictionary<IMsoDispCagNotifySink> s_Instances = new WrapperDictionary<IMsoDispCagNotifySink>();

        /// <summary>
        /// Null gives null. Otherwise it returns the wrapper found under the new key, or constructs
        /// one on a miss.
        /// </summary>
        public static IMsoDispCagNotifySink Create(Microsoft.Office.Core.IMsoDispCagNotifySink obj)
        {
            IMsoDispCagNotifySink instance = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                instance = s_Instances.Find(key);
                if (instance == null)
                {
                    instance = new IMsoDispCagNotifySink(obj, key);
                }
            }
            return instance;
        }

        public static IMsoDispCagNotifySink Create(object obj)
        {
            return obj is Microsoft.Office.Core.IMsoDispCagNotifySink ? Create(obj as Microsoft.Office.Core.IMsoDispCagNotifySink) : obj as IMsoDispCagNotifySink;
        }

        /// <summary>
        /// Private, so Create's lookup always precedes construction. m_WeakWrapper is set before
        /// Add so the finalizer removes the same entry.
        /// </summary>
        private IMsoDispCagNotifySink(Microsoft.Office.Core.IMsoDispCagNotifySink obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<IMsoDispCagNotifySink>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Removes this wrapper's registry entry when it is finalized.
        /// </summary>
        ~IMsoDispCagNotifySink()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public object UnderlyingCOMObject
        {
            get
            {
                return (m_obj);
            }
        }

        /// <summary>
        /// Both monikers pass as untyped objects, with no check or conversion.
        /// </summary>
        public void InsertClip(object pClipMoniker, object pItemMoniker)
        {
            m_obj.InsertClip(pClipMoniker, pItemMoniker);
        }

        /// <summary>
        /// Only forwards the call; it neither unregisters this wrapper nor releases m_obj.
        /// </summary>
        public void WindowIsClosing()
        {
            m_obj.WindowIsClosing();
        }

    }
}
