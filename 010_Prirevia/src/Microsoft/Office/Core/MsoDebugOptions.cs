/*
 * Declares a COM-imported interface identified by its GUID, with each property call routed by its
 * DispId. The runtime supplies every accessor body, so no managed code runs here. FeatureReports
 * and the three Output booleans can be read and written, while Application and Creator are
 * read-only.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// IMsoDebugOptions.
    /// </summary>
    [ComImport]
    [Guid("000C035A-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface MsoDebugOptions : _IMsoDispObj
    {
        /// <summary>
        /// Declaration order fixes the vtable slots of an imported COM interface, so moving a
        /// member shifts every later call.
        /// </summary>
        [DispId(0x60020000)]
        object Application
        {
            // The native pointer is marshaled as an IDispatch reference and surfaced as a plain
            // object.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(0x60020000)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        [DispId(0x60020001)]
        Int32 Creator
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(0x60020001)]
            get;
        }

        [DispId(0x00000004)]
        Int32 FeatureReports
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(0x00000004)]
            get;
            // In marks the assigned value as passed only toward the native object.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(0x00000004)]
            [param: In]
            set;
        }

        [DispId(0x00000005)]
        bool OutputToDebugger
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(0x00000005)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(0x00000005)]
            [param: In]
            set;
        }

        [DispId(0x00000006)]
        bool OutputToFile
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(0x00000006)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(0x00000006)]
            [param: In]
            set;
        }

        [DispId(0x00000007)]
        bool OutputToMessageBox
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(0x00000007)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(0x00000007)]
            [param: In]
            set;
        }
    }
}
