using System;
using System.Collections.Generic;
using System.Reflection;

namespace Prirevia.Office.Framework.DataSource
{
    /// <summary>
    /// DynamicLoader provides user interfaces to know which candidate classes are available, 
    /// and to create instances of those classes, so as to avoid a static link to the discovery
    /// service classes.
    /// </summary>
    public class DynamicLoader
    {
        /// <summary>
        /// Only provider DLLs in the directory of this assembly that match this file pattern are
        /// loaded.
        /// </summary>
        private const string mask = "Framework.Provider.*.dll";

        private static List<DynamicLoadAttribute> factories;

        private static HashSet<Type> interfaces;

        public static bool Success { get; private set; }

        [LogMethod()]
        static DynamicLoader()
        {
            factories = new List<DynamicLoadAttribute>();
            interfaces = new HashSet<Type>();
            ILogEntry logEntry = Log.LogEntry(null, System.Reflection.MethodInfo.GetCurrentMethod());
            Success = true;

            using (AssemblyResolver resolver = new AssemblyResolver(null))
            {
                // Each file is loaded in its own try block, so one bad provider sets Success to
                // false but does not stop the others from loading.
                foreach (string file in System.IO.Directory.GetFiles(
                    System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                    mask))
                {
                    try
                    {
                        Assembly asm = Assembly.LoadFile(file);
                        // This is forcing an assembly load.  We can't load all assemblies at once.
                        // Let the exceptions be raised in the load of individual assemblies.
                        asm.GetCustomAttributes(false);
                    }
                    catch (Exception ex)
                    {
                        Success = false;
                        Log.LogParam(file, ex.Message);
                    }
                }
                // Find every DynamicLoadAttribute we can
                foreach (Assembly assembly in System.AppDomain.CurrentDomain.GetAssemblies())
                {
                    try
                    {
                        foreach (Attribute attr in assembly.GetCustomAttributes(typeof(DynamicLoadAttribute), false))
                        {
                            DynamicLoadAttribute factory = attr as DynamicLoadAttribute;
                            factories.Add(factory);
                            interfaces.Add(factory.Interface);
                            logEntry.LogValue(assembly.GetName().Name, attr);
                        }
                    }
                    catch (Exception ex)
                    {
                        logEntry.LogException(ex);
                    }
                }
            }
            Log.LogParam("Success", Success);
            logEntry.Exit();
        }
        /// <summary>
        /// Get a list of available provider names
        /// </summary>
        /// <typeparam name="I"></typeparam>
        /// <returns></returns>
        public static List<string> GetProviders<I>()
        {
            Type iType = typeof(I);

            List<string> result = new List<string>();

            List<DynamicLoadAttribute> matches = factories.FindAll(delegate(DynamicLoadAttribute attr) { return attr.HasPublic(iType); });

            foreach (DynamicLoadAttribute attr in matches)
            {
                result.Add(attr.Name);
            }

            return result;
        }

        /// <summary>
        /// Load the specified item from the list of DynamicLoadAttribute providers
        /// </summary>
        /// <typeparam name="I"></typeparam>
        /// <param name="name"></param>
        /// <returns></returns>
        public static I Load<I>(string name) where I:class
        {
            Type iType = typeof(I);

            DynamicLoadAttribute factory = factories.Find(
                delegate(DynamicLoadAttribute attr) 
                { return attr.Implements(iType, name); });
            if (factory == null)
            {
                return null;
            }
            else
            {
                return factory.CreateInstance<I>();
            }
        }

        /// <summary>
        /// Is the provided Interface an implemented interface type?
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        public static bool IsImplemented(Type i)
        {
            return interfaces.Contains(i);
        }
    }
}
