/*
 * Declares the COM contract an Office host uses to drive an add-in's lifetime, along with the two
 * enums it passes. Each interface method carries a fixed dispatch id from 1 to 5, and its
 * InternalCall marking means it has no managed body. TypeIdentifier lets these local declarations
 * count as the same types as other declarations with matching identity.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Extensibility
{
    #region Misc Definitions
    [ComImport]
    [Guid("B65AD801-ABAF-11D0-BB8B-00A0C90F2744")]
    [TypeIdentifier]
    public interface IDTExtensibility2
    {
        /// <summary>
        /// The host passes the application and the add-in instance as IDispatch objects, plus the
        /// connect mode, so the add-in knows how it was loaded.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnConnection(
            [In][MarshalAs(UnmanagedType.IDispatch)] object Application, 
            [In] ext_ConnectMode ConnectMode, 
            [In][MarshalAs(UnmanagedType.IDispatch)] object AddInInst, 
            [In] ref Array custom);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDisconnection(
            [In] ext_DisconnectMode RemoveMode, 
            [In] ref Array custom);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnAddInsUpdate(
            [In] ref Array custom);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnStartupComplete(
            [In] ref Array custom);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnBeginShutdown(
            [In] ref Array custom);
    }

    [Guid("289E9AF1-4973-11D1-AE81-00A0C90F26F4")]
    [TypeIdentifier("ac0714f2-3d04-11d1-ae7d-00a0c90f26f4", "Extensibility.ext_ConnectMode")]
    public enum ext_ConnectMode
    {
        /// <summary>
        /// These values cross into COM as plain integers, so they must keep this numbering.
        /// </summary>
        ext_cm_AfterStartup = 0,
        ext_cm_Startup = 1,
        ext_cm_External = 2,
        ext_cm_CommandLine = 3,
        ext_cm_Solution = 4,
        ext_cm_UISetup = 5
    }

    [Guid("289E9AF2-4973-11D1-AE81-00A0C90F26F4")]
    [TypeIdentifier("ac0714f2-3d04-11d1-ae7d-00a0c90f26f4", "Extensibility.ext_DisconnectMode")]
    public enum ext_DisconnectMode
    {
        /// <summary>
        /// Passed to OnDisconnection so the add-in can tell a host shutdown from the user unloading
        /// it.
        /// </summary>
        ext_dm_HostShutdown = 0,
        ext_dm_UserClosed = 1,
        ext_dm_UISetupComplete = 2,
        ext_dm_SolutionClosed = 3
    }
    #endregion
}
