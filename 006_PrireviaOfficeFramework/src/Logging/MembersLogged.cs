using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace Prirevia.Office.Framework.Logging
{
    /// <summary>
    /// The fields and properties of a type that carry LogValue, written with each entry of an
    /// instance of that type.
    /// </summary>
    internal class MembersLogged
    {
        /// <summary>
        /// Only instance members count. Private members declared on base types are not returned by
        /// these calls, so they are never logged.
        /// </summary>
        private const BindingFlags ALL = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        private List<KeyValuePair<LogValueAttribute, FieldInfo>> m_Fields = new List<KeyValuePair<LogValueAttribute, FieldInfo>>();
        private List<KeyValuePair<LogValueAttribute, PropertyInfo>> m_Properties = new List<KeyValuePair<LogValueAttribute, PropertyInfo>>();

        public MembersLogged(Type type)
        {
            foreach (FieldInfo f in type.GetFields(ALL))
            {
                LogValueAttribute a = (LogValueAttribute)Attribute.GetCustomAttribute(f, typeof(LogValueAttribute));
                if (a != null) m_Fields.Add(new KeyValuePair<LogValueAttribute, FieldInfo>(a, f));
            }
            foreach (PropertyInfo p in type.GetProperties(ALL))
            {
                LogValueAttribute a = (LogValueAttribute)Attribute.GetCustomAttribute(p, typeof(LogValueAttribute));
                // A property with no getter, public or not, is skipped because its value cannot be
                // read.
                if (a != null && p.GetGetMethod(true) != null) m_Properties.Add(new KeyValuePair<LogValueAttribute, PropertyInfo>(a, p));
            }
        }

        public bool IsEmpty
        {
            get { return m_Fields.Count == 0 && m_Properties.Count == 0; }
        }

        /// <summary>
        /// Filtered anew on each enumeration, in the order reflection returned the members.
        /// </summary>
        public IEnumerable<FieldInfo> GetFields(TraceEventType level, TraceLocation location)
        {
            foreach (var f in m_Fields)
                if (f.Key.Includes(level, location)) yield return f.Value;
        }

        /// <summary>
        /// Same filtering as GetFields, applied to the properties that have a getter.
        /// </summary>
        public IEnumerable<PropertyInfo> GetProperties(TraceEventType level, TraceLocation location)
        {
            foreach (var p in m_Properties)
                if (p.Key.Includes(level, location)) yield return p.Value;
        }
    }
}
