/*
 * Imports an IDispatch-only COM interface for a keyed collection, with Item as the default member,
 * so a key lookup needs no method name. Members are bound by DispId, so GetKeys keeps 4 even
 * though it is declared before Remove (3). Keys and items travel as VARIANTs.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Prirevia.Office.Framework.API
{
    [ComImport]
    [Guid("F2FC77CF-6AED-4232-949B-3FF97DCEA66C")]
    [DefaultMember("Item")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DictionaryCollection
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Item([In][MarshalAs(UnmanagedType.Struct)] ref object Key);

        [DispId(1)]
        void Add([In][MarshalAs(UnmanagedType.Struct)] ref object Key,
            [In][MarshalAs(UnmanagedType.Struct)] ref object Item,
            [In][Optional][MarshalAs(UnmanagedType.Struct)] object Before,
            [In][Optional][MarshalAs(UnmanagedType.Struct)] object After);

        [DispId(2)]
        int Count();

        [DispId(4)]
        _Collection GetKeys();

        [DispId(3)]
        void Remove([In][MarshalAs(UnmanagedType.Struct)] ref object Key);
    }
}
