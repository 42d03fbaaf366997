/*
 * Finds an object stored under a given name in the data slots of the process's application
 * domains. It walks the domains through the COM runtime host interface and calls GetData on each.
 * It returns the first value of the requested type. The walk is lazy, so it stops at the first
 * match.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace Prirevia.Office.Framework.Domains
{
    public static partial class DomainEnumerator
    {
        /// <summary>
        /// Domains are asked in the order the host reports them. A value of another type counts as
        /// a miss, and null comes back when no domain holds a match.
        /// </summary>
        public static T SearchDomains<T>(String name)
            where T : class
        {
            foreach (var appdomain in Domains)
            {
                var obj = appdomain.GetData(name) as T;
                if (obj != null)
                    return obj;
            }
            return default(T);
        }

        static IEnumerable<AppDomain> Domains
        {
            get
            {
                IntPtr enumHandle = IntPtr.Zero;

                ICorRuntimeHost host = (ICorRuntimeHost)new CorRuntimeHost();
                // Because this is an iterator, the finally block runs when the walk ends and also
                // when a caller's foreach leaves early, as SearchDomains does on a match. Either
                // way the handle and COM reference are released.
                try
                {
                    host.EnumDomains(out enumHandle);
                    object domain = null;
                    host.NextDomain(enumHandle, out domain);
                    // NextDomain gives null once every domain has been handed out, which ends the
                    // loop.
                    while (domain != null)
                    {
                        yield return domain as AppDomain;
                        host.NextDomain(enumHandle, out domain);
                    }
                }
                finally
                {
                    host.CloseEnum(enumHandle);
                    Marshal.ReleaseComObject(host);
                    host = null;
                }
            }
        }


        /// <summary>
        /// COM calls go through the vtable by position, so every member is declared in slot order,
        /// unused ones included. This puts EnumDomains, NextDomain and CloseEnum in their right
        /// slots.
        /// </summary>
        [ComImport, Guid("CB2F6722-AB3A-11D2-9C40-00C04FA30A3E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        interface ICorRuntimeHost
        {
            void CreateLogicalThreadState();
            void DeleteLogicalThreadState();
            void SwitchInLogicalThreadState();
            void SwitchOutLogicalThreadState();
            void LocksHeldByLogicalThread();
            void MapFile();
            void GetConfiguration();
            void Start();
            void Stop();
            int CreateDomain([In]string pwzFriendlyName, [In]IntPtr pIdentityArray, out IntPtr ppvObject);
            void GetDefaultDomain();

            int EnumDomains(out IntPtr enumHandle);
            int NextDomain(IntPtr enumHandle, [MarshalAs(UnmanagedType.IUnknown)] out object appDomain);
            int CloseEnum(IntPtr enumHandle);

            void CreateDomainEx();
            void CreateDomainSetup();
            void CreateEvidence();
            void UnloadDomain();
            void CurrentDomain();
        }

    }
}
