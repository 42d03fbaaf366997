/*
 * Lets the runtime find an assembly as a DLL in the folder of a chosen type's assembly when normal
 * probing fails. The constructor records that folder and subscribes to the current AppDomain's
 * resolve event, and Dispose unsubscribes. The handler first returns an already-loaded assembly
 * with the exact requested full name, then tries the matching file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Prirevia.Office.Framework.DataSource
{
    /// <summary>
    /// This class becomes handy later to load DLL's which are in the current directory
    /// but are loaded first by the CLR from elsewhere
    /// </summary>
    public class AssemblyResolver : IDisposable
    {
        private string Directory;
        /// <summary>
        /// Paths being loaded right now; if loading a file raises the resolve event for that same
        /// file again, the nested call skips it and returns null instead of recursing.
        /// </summary>
        private HashSet<string> Pending = new HashSet<string>();

        public AssemblyResolver(Type type = null)
        {
            type = type ?? GetType();

            Directory = Path.GetDirectoryName(type.Assembly.Location);
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
        }

        public Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assembly.FullName == args.Name)
                {
                    return assembly;
                }
            }

            int commaIndex = args.Name.IndexOf(",");
            // The simple name is the text before the first comma, so "Foo, Version=...,
            // Culture=..." maps to Foo.dll in Directory.
            string filePath = Path.Combine(Directory, (commaIndex < 0 ? args.Name : args.Name.Substring(0, commaIndex)) + ".dll");

            if ((File.Exists(filePath)) && (!Pending.Contains(filePath)))
            {
                Pending.Add(filePath);
                try
                {
                    return Assembly.LoadFile(filePath);
                }
                catch (Exception ex)
                {
                    Log.LogException(ex);
                }
                finally
                {
                    Pending.Remove(filePath);
                }
            }

            return null;
        }

        public void Dispose()
        {
            if (Directory != null)
            {
                AppDomain.CurrentDomain.AssemblyResolve -= CurrentDomain_AssemblyResolve;
                Directory = null;
            }
        }
    }
}
