using System;
using System.Diagnostics;
using System.Reflection;

namespace Prirevia.Office.Framework.Logging
{
    /// <summary>
    /// How one parameter is logged: from its LogValue attribute, off with NoLog, else at entry
    /// with the Information levels.
    /// </summary>
    internal class ParameterOptions
    {
        public ParameterOptions(ParameterInfo parameter)
        {
            Name = parameter.Name;
            LogValueAttribute value = (LogValueAttribute)Attribute.GetCustomAttribute(parameter, typeof(LogValueAttribute));
            if (Attribute.IsDefined(parameter, typeof(NoLogAttribute)))
            {
                Levels = SourceLevels.Off;
                Location = TraceLocation.Entry;
            }
            else if (value != null)
            {
                Levels = value.Levels;
                Location = value.Location;
            }
            else
            {
                Levels = SourceLevels.Information;
                Location = TraceLocation.Entry;
            }
        }

        public string Name { get; private set; }
        public SourceLevels Levels { get; private set; }
        public TraceLocation Location { get; private set; }
    }

    /// <summary>
    /// How one method is logged: its LogMethod attribute (or the default one), its parameters,
    /// and whether NoTrace on the method or its class turns it off.
    /// </summary>
    internal class MethodOptions
    {
        public MethodOptions(MethodBase method)
        {
            MethodAttribute = (LogMethodAttribute)Attribute.GetCustomAttribute(method, typeof(LogMethodAttribute)) ?? new LogMethodAttribute();
            ParameterInfo[] parameters = method.GetParameters();
            Parameters = new ParameterOptions[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                Parameters[i] = new ParameterOptions(parameters[i]);
            }
            Traced = !Attribute.IsDefined(method, typeof(NoTraceAttribute)) &&
                (method.DeclaringType == null || !Attribute.IsDefined(method.DeclaringType, typeof(NoTraceAttribute)));
        }

        public LogMethodAttribute MethodAttribute { get; private set; }
        public ParameterOptions[] Parameters { get; private set; }
        public bool Traced { get; private set; }
    }
}
