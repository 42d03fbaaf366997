/*
 * Imports an IDispatch-only COM collection interface whose default member is Item, so clients can
 * index the collection without naming a method. Calls are resolved by DispId, which makes these
 * numbers the late-bound contract. MarshalAs Struct passes each argument and result as a VARIANT.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Prirevia.Office.Framework.API
{
    [ComImport]
    [Guid("A4C46780-499F-101B-BB78-00AA00383CBB")]
    [DefaultMember("Item")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _Collection : IEnumerable
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Item([In][MarshalAs(UnmanagedType.Struct)] ref object Index);

        [DispId(1)]
        void Add([In][MarshalAs(UnmanagedType.Struct)] ref object Item,
            [In][Optional][MarshalAs(UnmanagedType.Struct)] object Key,
            [In][Optional][MarshalAs(UnmanagedType.Struct)] object Before,
            [In][Optional][MarshalAs(UnmanagedType.Struct)] object After);

        [DispId(2)]
        int Count();

        [DispId(3)]
        void Remove([In][MarshalAs(UnmanagedType.Struct)] ref object Index);

        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM, which lets COM clients walk the collection
        /// with For Each.
        /// </summary>
        [DispId(-4)]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Returns every item at once as a SAFEARRAY.
        /// </summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.SafeArray)]
        object[] Items();
    }
}
