// Stand-in for Microsoft Office (the host): one in-memory Office object behind an interop interface,
// so that the add-in runs on Linux. Not Office's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace OfficeStandIn
{
    /// <summary>
    /// Base of the classes the proxies show to reflection (GetType()). For each interop interface a
    /// class is made at run time that declares the interface's members, so that Office's objects can
    /// be read late-bound by name; their bodies never run: every call on a proxy goes to
    /// <see cref="HostObject.Invoke"/>.
    /// </summary>
    public class OfficeObject : MarshalByRefObject
    {
        private static readonly ModuleBuilder s_module = AppDomain.CurrentDomain
            .DefineDynamicAssembly(new AssemblyName("OfficeStandIn.Objects"), AssemblyBuilderAccess.Run).DefineDynamicModule("OfficeStandIn.Objects");
        private static readonly Dictionary<Type, Type> s_classes = new Dictionary<Type, Type>();

        internal static Type ClassOf(Type type)
        {
            if (!type.IsInterface)
            {
                return typeof(OfficeObject);
            }
            lock (s_classes)
            {
                if (!s_classes.TryGetValue(type, out Type made))
                {
                    s_classes[type] = made = Make(type);
                }
                return made;
            }
        }

        private static Type Make(Type type)
        {
            TypeBuilder builder = s_module.DefineType("OfficeStandIn.Objects." + type.FullName, TypeAttributes.Public | TypeAttributes.Class, typeof(OfficeObject), new[] { type, typeof(IDynamicMetaObjectProvider) });
            var methods = new Dictionary<MethodInfo, MethodBuilder>();
            var signatures = new HashSet<string>();
            ConstructorInfo notSupported = typeof(NotSupportedException).GetConstructor(Type.EmptyTypes);
            foreach (Type face in new[] { type, typeof(IDynamicMetaObjectProvider) }.Concat(type.GetInterfaces()))
            {
                foreach (MethodInfo method in face.GetMethods())
                {
                    Type[] parameters = method.GetParameters().Select(p => p.ParameterType).ToArray();
                    // A member that two interfaces declare alike gets its own name ("Interface.Member"), as an explicit implementation.
                    string name = signatures.Add(method.Name + "(" + string.Join(",", parameters.Select(p => p.FullName)) + ")") ? method.Name : face.FullName + "." + method.Name;
                    MethodBuilder made = builder.DefineMethod(name, MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.NewSlot | MethodAttributes.Final,
                        method.ReturnType, parameters);
                    ILGenerator il = made.GetILGenerator();
                    il.Emit(OpCodes.Newobj, notSupported);
                    il.Emit(OpCodes.Throw);
                    builder.DefineMethodOverride(made, method);
                    methods[method] = made;
                }
                foreach (PropertyInfo property in face.GetProperties())
                {
                    if (signatures.Add("property " + property.Name + "/" + property.GetIndexParameters().Length))
                    {
                        PropertyBuilder made = builder.DefineProperty(property.Name, PropertyAttributes.None, property.PropertyType,
                            property.GetIndexParameters().Select(p => p.ParameterType).ToArray());
                        if (property.GetMethod != null) made.SetGetMethod(methods[property.GetMethod]);
                        if (property.SetMethod != null) made.SetSetMethod(methods[property.SetMethod]);
                    }
                }
                foreach (EventInfo e in face.GetEvents())
                {
                    if (signatures.Add("event " + e.Name))
                    {
                        EventBuilder made = builder.DefineEvent(e.Name, EventAttributes.None, e.EventHandlerType);
                        made.SetAddOnMethod(methods[e.AddMethod]);
                        made.SetRemoveOnMethod(methods[e.RemoveMethod]);
                    }
                }
            }
            return builder.CreateType();
        }
    }

    /// <summary>
    /// Plays one Office object: its proxy (<see cref="Proxy"/>) casts to the interop interface given.
    /// A call goes to the handler registered for the member's name, else a property reads or writes
    /// <see cref="Values"/>, an event's add/remove keeps its handlers; every other member throws
    /// NotSupportedException.
    /// </summary>
    public class HostObject : RealProxy, IRemotingTypeInfo
    {
        private readonly Type m_type;
        private readonly Dictionary<string, Func<object[], object>> m_handlers = new Dictionary<string, Func<object[], object>>();
        private readonly Dictionary<string, Delegate> m_events = new Dictionary<string, Delegate>();

        public HostObject(Type type, HostObject parent = null) : base(OfficeObject.ClassOf(type))
        {
            m_type = type;
            Proxy = GetTransparentProxy();
            if (parent != null)
            {
                Values["Parent"] = parent.Proxy;
                Values["Application"] = parent.Values.TryGetValue("Application", out object app) ? app : parent.Proxy;
            }
        }

        public object Proxy { get; }
        public Dictionary<string, object> Values { get; } = new Dictionary<string, object>();

        public string Name
        {
            get { return Values.TryGetValue("Name", out object name) ? name as string : null; }
            set { Values["Name"] = value; }
        }

        /// <summary>The host object behind a proxy, or null for any other object.</summary>
        public static HostObject Of(object proxy) =>
            proxy != null && RemotingServices.IsTransparentProxy(proxy) ? RemotingServices.GetRealProxy(proxy) as HostObject : null;

        /// <summary>Routes the member (e.g. "get_Range", "Add") to the handler, which gets the arguments (it may set ref ones).</summary>
        public HostObject On(string member, Func<object[], object> handler)
        {
            m_handlers[member] = handler;
            return this;
        }

        public HostObject Get(string property, Func<object> getter) => On("get_" + property, a => getter());

        public HostObject Set(string property, object value)
        {
            Values[property] = value;
            return this;
        }

        /// <summary>
        /// Raises an event as Office does: each handler in turn, ref arguments (e.g. Cancel) come back in
        /// args; a handler's error goes no further than a trace line, as Office ignores a failing handler.
        /// </summary>
        public void Raise(string eventName, params object[] args)
        {
            if (m_events.TryGetValue(eventName, out Delegate handlers) && handlers != null)
            {
                foreach (Delegate handler in handlers.GetInvocationList())
                {
                    try
                    {
                        handler.DynamicInvoke(args);
                    }
                    catch (TargetInvocationException e)
                    {
                        Trace.TraceError("Office stand-in: a " + eventName + " handler failed: " + e.InnerException);
                    }
                }
            }
        }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            object[] args = call.Args;
            try
            {
                // A member of the class made for the interface may carry its interface's name before its own.
                object result = Call(call.MethodName.Substring(call.MethodName.LastIndexOf('.') + 1), args);
                var method = call.MethodBase as MethodInfo;
                if (method != null)
                {
                    result = Coerce(result, method.ReturnType);
                }
                return new ReturnMessage(result, args, args.Length, call.LogicalCallContext, call);
            }
            catch (Exception e)
            {
                return new ReturnMessage(e, call);
            }
        }

        private object Call(string name, object[] args)
        {
            if (m_handlers.TryGetValue(name, out Func<object[], object> handler))
            {
                return handler(args);
            }
            if (name.StartsWith("get_", StringComparison.Ordinal) && args.Length == 0 && Values.TryGetValue(name.Substring(4), out object value))
            {
                return value;
            }
            if (name.StartsWith("set_", StringComparison.Ordinal) && args.Length == 1)
            {
                Values[name.Substring(4)] = args[0];
                return null;
            }
            if (name.StartsWith("add_", StringComparison.Ordinal) && args.Length == 1 && args[0] is Delegate added)
            {
                m_events.TryGetValue(name.Substring(4), out Delegate list);
                m_events[name.Substring(4)] = Delegate.Combine(list, added);
                return null;
            }
            if (name.StartsWith("remove_", StringComparison.Ordinal) && args.Length == 1 && args[0] is Delegate removed)
            {
                if (m_events.TryGetValue(name.Substring(7), out Delegate list))
                {
                    m_events[name.Substring(7)] = Delegate.Remove(list, removed);
                }
                return null;
            }
            switch (name)
            {
                case "GetHashCode": return RuntimeHelpers.GetHashCode(Proxy);
                case "Equals": return ReferenceEquals(Proxy, args[0]);
                case "ToString": return m_type.FullName;
                case "GetMetaObject": return new LateBound((Expression)args[0], Proxy);
            }
            throw new NotSupportedException("The Office stand-in does not play " + m_type.Name + "." + name);
        }

        /// <summary>A stored number or enum comes back as the type the member declares.</summary>
        private static object Coerce(object value, Type type)
        {
            if (type == typeof(void))
            {
                return null;
            }
            if (value == null || !type.IsValueType || type.IsInstanceOfType(value))
            {
                return value;
            }
            if (value is bool b && type.IsEnum)
            {
                // Office's MsoTriState: msoTrue is -1.
                value = b ? -1 : 0;
            }
            if (type.IsEnum)
            {
                return Enum.ToObject(type, value);
            }
            if (value is Enum)
            {
                value = Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()));
            }
            return Convert.ChangeType(value, type);
        }

        /// <summary>
        /// Late binding (C# dynamic) reaches any member by name, as Office's IDispatch does, also one
        /// the interop interface does not declare.
        /// </summary>
        private sealed class LateBound : DynamicMetaObject
        {
            private static readonly MethodInfo s_call = typeof(LateBound).GetMethod(nameof(Call), BindingFlags.NonPublic | BindingFlags.Static);

            public LateBound(Expression expression, object proxy) : base(expression, BindingRestrictions.Empty, proxy) { }

            public override DynamicMetaObject BindGetMember(GetMemberBinder binder) => Bind("get_" + binder.Name);
            public override DynamicMetaObject BindSetMember(SetMemberBinder binder, DynamicMetaObject value) => Bind("set_" + binder.Name, value);
            public override DynamicMetaObject BindInvokeMember(InvokeMemberBinder binder, DynamicMetaObject[] args) => Bind(binder.Name, args);
            public override DynamicMetaObject BindGetIndex(GetIndexBinder binder, DynamicMetaObject[] indexes) => Bind("get_Item", indexes);
            public override DynamicMetaObject BindSetIndex(SetIndexBinder binder, DynamicMetaObject[] indexes, DynamicMetaObject value) =>
                Bind("set_Item", indexes.Concat(new[] { value }).ToArray());

            private DynamicMetaObject Bind(string member, params DynamicMetaObject[] args) => new DynamicMetaObject(
                Expression.Call(s_call, Expression.Convert(Expression, typeof(object)), Expression.Constant(member),
                    Expression.NewArrayInit(typeof(object), args.Select(a => Expression.Convert(a.Expression, typeof(object))))),
                BindingRestrictions.GetTypeRestriction(Expression, LimitType));

            private static object Call(object proxy, string member, object[] args) => Of(proxy).Call(member, args);
        }

        string IRemotingTypeInfo.TypeName
        {
            get { return m_type.FullName; }
            set { }
        }

        bool IRemotingTypeInfo.CanCastTo(Type fromType, object o) =>
            fromType.IsAssignableFrom(m_type) || fromType.IsAssignableFrom(typeof(OfficeObject));
    }

    /// <summary>
    /// An Office collection (Workbooks, Worksheets, Slides, ...): Count, Item by 1-based number or by
    /// name (any case), foreach.
    /// </summary>
    public class HostCollection : HostObject
    {
        public HostCollection(Type type, HostObject parent) : base(type, parent)
        {
            Get("Count", () => Items.Count);
            On("get_Item", a => Item(a[0]).Proxy);
            On("Item", a => Item(a[0]).Proxy);
            On("_Default", a => Item(a[0]).Proxy);
            On("GetEnumerator", a => Items.ConvertAll(i => i.Proxy).GetEnumerator());
        }

        public List<HostObject> Items { get; } = new List<HostObject>();

        public HostObject Item(object index)
        {
            HostObject found = index is string name
                ? Items.Find(i => string.Equals(i.Name, name, StringComparison.OrdinalIgnoreCase))
                : Convert.ToInt32(index) >= 1 && Convert.ToInt32(index) <= Items.Count ? Items[Convert.ToInt32(index) - 1] : null;
            if (found == null)
            {
                // Office reports a missing item as a COM error (DISP_E_BADINDEX).
                throw new COMException("No such item: " + index, unchecked((int)0x8002000B));
            }
            return found;
        }

        public T Add<T>(T item) where T : HostObject
        {
            Items.Add(item);
            return item;
        }
    }
}
