/*
 * Wraps a PowerPoint interop CommandEffect for the framework interface. Wrappers are reused
 * through the static s_Instances registry keyed by WeakKey. Command is passed through as a string,
 * and Type is converted between the framework and interop MsoAnimCommandType enums in both
 * directions.
 */
using System;
using System.Collections.Generic;

namespace Prirevia.Office.PowerPoint
{
    public class CommandEffect : Prirevia.Office.Framework.PowerPoint.CommandEffect, Prirevia.Office.Framework.IWrapperObject
    {
        /// <summary>
        /// Returns null for null input. Otherwise it finds the wrapper registered under this COM
        /// object's key, or constructs one.
        /// </summary>
        public static CommandEffect Create(Microsoft.Office.Interop.PowerPoint.CommandEffect obj)
        {
            CommandEffect wrapper = null;
            if (null != obj)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    wrapper = new CommandEffect(obj,key);
                }
            }

            return wrapper;
        }
        public static CommandEffect Create(object obj)
        {
            return (obj is Microsoft.Office.Interop.PowerPoint.CommandEffect) ? Create(obj as Microsoft.Office.Interop.PowerPoint.CommandEffect) : obj as CommandEffect;
        }

        private CommandEffect(Microsoft.Office.Interop.PowerPoint.CommandEffect obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            // Registering in the constructor makes any wrapper built by Create visible to later
            // lookups on the same key.
            m_obj = obj;
            m_WeakWrapper = new Wrappers.WeakWrapper<CommandEffect>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }
        ~CommandEffect()
        {
            // Removes the registry entry once this wrapper is collected.
            s_Instances.Remove(m_WeakWrapper);
        }
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        Microsoft.Office.Interop.PowerPoint.CommandEffect m_obj = null;
        Wrappers.WeakWrapper<CommandEffect> m_WeakWrapper = null;
        static Wrappers.WrapperDictionary<CommandEffect> s_Instances = new Wrappers.WrapperDictionary<CommandEffect>();
        #region CommandEffect Members

        public string Command
        {
            get { return m_obj.Command; }
            set { m_obj.Command = value; }
        }

        public Prirevia.Office.Framework.PowerPoint.MsoAnimCommandType Type
        {
            // Both accessors cast by integer value, so the framework and interop enums must agree
            // member for member, and a value with no matching member passes through unchanged.
            get { return (Prirevia.Office.Framework.PowerPoint.MsoAnimCommandType)m_obj.Type; }
            set { m_obj.Type = (Microsoft.Office.Interop.PowerPoint.MsoAnimCommandType)value; }
        }

        public object Parent
        {
            get { return m_obj.Parent; }
        }

        public Prirevia.Office.Framework.PowerPoint.Application Application
        {
            get { return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application); }
        }
        #endregion
    }
}
