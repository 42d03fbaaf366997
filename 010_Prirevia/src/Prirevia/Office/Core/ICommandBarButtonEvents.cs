/*
 * Wraps a COM command-bar button event interface behind the framework's ICommandBarButtonEvents
 * interface. Calling Click on the wrapper invokes the COM object's Click method directly, after
 * unwrapping the button argument. Create reuses a wrapper found in the static s_Instances registry
 * under the COM object's WeakKey and otherwise constructs one, which registers itself. The
 * finalizer removes the entry when the wrapper is collected.
 */
using System;
using System.Collections.Generic;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Core
{
    public class ICommandBarButtonEvents : IWrapperObject, Prirevia.Office.Framework.Core.ICommandBarButtonEvents
    {
        private Microsoft.Office.Core.ICommandBarButtonEvents m_obj;
        private WeakWrapper<ICommandBarButtonEvents> m_WeakWrapper;

        /// <summary>
        /// Null gives null. Otherwise the registered wrapper for this key is returned, or a new one
        /// is constructed on a miss.
        /// </summary>
        public static ICommandBarButtonEvents Create(Microsoft.Office.Core.ICommandBarButtonEvents obj)
        {
            ICommandBarButtonEvents retObj = null;
            if (obj != null)
            {
                WeakKey wkey = new WeakKey(obj);
                retObj = s_Instances.Find(wkey);
                if (retObj == null)
                {
                    retObj = new ICommandBarButtonEvents(obj, wkey);
                }
            }
            return retObj;
        }

        public static ICommandBarButtonEvents Create(Object obj)
        {
            if (obj is Microsoft.Office.Core.ICommandBarButtonEvents)
            {
                return (ICommandBarButtonEvents.Create((obj as Microsoft.Office.Core.ICommandBarButtonEvents)));
            }
            return (obj as ICommandBarButtonEvents);
        }

        private ICommandBarButtonEvents(Microsoft.Office.Core.ICommandBarButtonEvents obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<ICommandBarButtonEvents>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~ICommandBarButtonEvents()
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
        /// Ctrl is unwrapped to its COM button, so a null Ctrl throws NullReferenceException, and
        /// the as-cast passes a wrapper over any other COM type on as null. CancelDefault is passed
        /// by ref, so a value the COM method sets reaches the caller's variable.
        /// </summary>
        public void Click(Prirevia.Office.Framework.Core.CommandBarButton Ctrl, ref System.Boolean CancelDefault)
        {
            m_obj.Click(Ctrl.UnderlyingCOMObject as Microsoft.Office.Core.CommandBarButton, ref CancelDefault);
        }

        /// <summary>
        /// Registry shared by all wrappers of this event interface.
        /// </summary>
        private static WrapperDictionary<ICommandBarButtonEvents> s_Instances = new WrapperDictionary<ICommandBarButtonEvents>();
    }
}
