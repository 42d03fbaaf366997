// Stand-in of Microsoft Office (the host): Office hands the add-in COM objects and calls it late
// bound. This plays that part on Linux; it is not Office's code.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace OfficeHost
{
    /// <summary>
    /// An object of one of the add-in's interop interfaces (ICTPFactory, CustomTaskPane, IRibbonUI,
    /// IRibbonControl) whose calls go by name to a host object, as through IDispatch: enum
    /// arguments arrive as numbers, an omitted one as null; numbers return as the interface's enums.
    /// </summary>
    internal class ComObject : RealProxy
    {
        private readonly object m_Target;

        private ComObject(Type type, object target) : base(type)
        {
            m_Target = target;
        }

        public static object Create(string typeName, object target)
        {
            return new ComObject(Addin.Assembly.GetType(typeName, true), target).GetTransparentProxy();
        }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            var args = call.Args.Select(a => a is Enum ? Convert.ToInt32(a) : a == Type.Missing ? null : a).ToArray();
            try
            {
                var result = m_Target.GetType().GetMethod(call.MethodName).Invoke(m_Target, args);
                var type = ((MethodInfo)call.MethodBase).ReturnType;
                if (type.IsEnum)
                    result = Enum.ToObject(type, result);
                return new ReturnMessage(result, args, args.Length, call.LogicalCallContext, call);
            }
            catch (TargetInvocationException ex)
            {
                return new ReturnMessage(ex.InnerException, call);
            }
        }
    }

    /// <summary>
    /// The add-in as registered with Office: its assembly beside the host and the class of its
    /// ProgId.
    /// </summary>
    internal static class Addin
    {
        public const string ProgId = "PrireviaOfficeAddin.Connect";

        public static readonly Assembly Assembly = Assembly.LoadFrom(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(Addin).Assembly.Location), "PrireviaOfficeAddin.dll"));

        public static object CreateObject(string progId)
        {
            var type = Assembly.GetTypes().First(t => t.GetCustomAttributes<System.Runtime.InteropServices.ProgIdAttribute>().Any(a => a.Value == progId));
            return Activator.CreateInstance(type);
        }
    }
}
