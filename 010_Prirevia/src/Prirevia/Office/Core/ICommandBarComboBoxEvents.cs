/*
 * Wraps a COM command-bar combo box event interface behind the framework's
 * ICommandBarComboBoxEvents interface. Calling Change on the wrapper invokes the COM method
 * directly with the combo box unwrapped. Create prefers a wrapper already held in the static
 * s_Instances registry for the same COM object and builds and registers a new one only on a miss.
 * The finalizer removes the registration.
 */
using System;
using System.Collections.Generic;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Core
{
    public class ICommandBarComboBoxEvents : IWrapperObject, Prirevia.Office.Framework.Core.ICommandBarComboBoxEvents
    {
        private Microsoft.Office.Core.ICommandBarComboBoxEvents m_obj;
        private WeakWrapper<ICommandBarComboBoxEvents> m_WeakWrapper;

        /// <summary>
        /// Returns null for null; otherwise it returns the registered wrapper for this key or a
        /// newly constructed one.
        /// </summary>
        public static ICommandBarComboBoxEvents Create(Microsoft.Office.Core.ICommandBarComboBoxEvents obj)
        {
            ICommandBarComboBoxEvents retObj = null;
            if (obj != null)
            {
                WeakKey wkey = new WeakKey(obj);
                retObj = s_Instances.Find(wkey);
                if (retObj == null)
                {
                    retObj = new ICommandBarComboBoxEvents(obj, wkey);
                }
            }
            return retObj;
        }

        /// <summary>
        /// A COM event object goes to the typed Create; other inputs yield an existing wrapper or
        /// null through the as-cast.
        /// </summary>
        public static ICommandBarComboBoxEvents Create(Object obj)
        {
            if (obj is Microsoft.Office.Core.ICommandBarComboBoxEvents)
            {
                return (ICommandBarComboBoxEvents.Create((obj as Microsoft.Office.Core.ICommandBarComboBoxEvents)));
            }
            return (obj as ICommandBarComboBoxEvents);
        }

        private ICommandBarComboBoxEvents(Microsoft.Office.Core.ICommandBarComboBoxEvents obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<ICommandBarComboBoxEvents>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~ICommandBarComboBoxEvents()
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
        /// Ctrl must not be null, since its UnderlyingCOMObject is read. If its underlying object
        /// is not a COM CommandBarComboBox, the as-cast passes null on to the COM call.
        /// </summary>
        public void Change(Prirevia.Office.Framework.Core.CommandBarComboBox Ctrl)
        {
            m_obj.Change(Ctrl.UnderlyingCOMObject as Microsoft.Office.Core.CommandBarComboBox);
        }

        /// <summary>
        /// Registry shared by all wrappers of this event interface.
        /// </summary>
        private static WrapperDictionary<ICommandBarComboBoxEvents> s_Instances = new WrapperDictionary<ICommandBarComboBoxEvents>();
    }
}
