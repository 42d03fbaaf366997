/*
 * Wraps a COM command-bars event interface behind the framework's ICommandBarsEvents interface,
 * with OnUpdate forwarded straight to the COM object. Create looks up an existing wrapper in the
 * static s_Instances registry by the COM object's WeakKey and constructs one, which registers
 * itself, only when none is found. The finalizer drops the entry when the wrapper is collected.
 */
using System;
using System.Collections.Generic;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Core
{
    public class ICommandBarsEvents : IWrapperObject, Prirevia.Office.Framework.Core.ICommandBarsEvents
    {
        private Microsoft.Office.Core.ICommandBarsEvents m_obj;
        private WeakWrapper<ICommandBarsEvents> m_WeakWrapper;

        /// <summary>
        /// Null maps to null; a registry hit returns the earlier wrapper, and a miss builds a new
        /// one.
        /// </summary>
        public static ICommandBarsEvents Create(Microsoft.Office.Core.ICommandBarsEvents obj)
        {
            ICommandBarsEvents retObj = null;
            if (obj != null)
            {
                WeakKey wkey = new WeakKey(obj);
                retObj = s_Instances.Find(wkey);
                if (retObj == null)
                {
                    retObj = new ICommandBarsEvents(obj, wkey);
                }
            }
            return retObj;
        }

        /// <summary>
        /// Non-COM inputs pass through the as-cast, giving back an existing wrapper or null.
        /// </summary>
        public static ICommandBarsEvents Create(Object obj)
        {
            if (obj is Microsoft.Office.Core.ICommandBarsEvents)
            {
                return (ICommandBarsEvents.Create((obj as Microsoft.Office.Core.ICommandBarsEvents)));
            }
            return (obj as ICommandBarsEvents);
        }

        private ICommandBarsEvents(Microsoft.Office.Core.ICommandBarsEvents obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<ICommandBarsEvents>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~ICommandBarsEvents()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        public Object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        /// <summary>
        /// Takes no arguments and forwards the call with nothing converted or recorded here.
        /// </summary>
        public void OnUpdate()
        {
            m_obj.OnUpdate();
        }

        /// <summary>
        /// Registry shared by all ICommandBarsEvents wrappers, used by Create and kept current by
        /// the constructor and the finalizer.
        /// </summary>
        private static WrapperDictionary<ICommandBarsEvents> s_Instances = new WrapperDictionary<ICommandBarsEvents>();
    }
}
