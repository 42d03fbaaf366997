using System;
using System.Reflection;

namespace Prirevia.Office.Framework
{
    /// <summary>
    /// Hooks a handler to an event of an Office interop event interface (type.GetEvent(name)) on the
    /// host object; used in place of System.Runtime.InteropServices.ComAwareEventInfo, which Mono
    /// does not implement.
    /// </summary>
    public class ComAwareEventInfo
    {
        private readonly EventInfo m_event;

        public ComAwareEventInfo(Type type, string eventName)
        {
            m_event = type.GetEvent(eventName);
        }

        public void AddEventHandler(object target, Delegate handler)
        {
            m_event.AddEventHandler(target, handler);
        }

        public void RemoveEventHandler(object target, Delegate handler)
        {
            m_event.RemoveEventHandler(target, handler);
        }
    }
}
