/*
 * COM dispatch interface for an OLE picture, read only through its Handle property.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;

namespace stdole
{

    /// <summary>
    /// Matched by this GUID, and Handle is the default member.
    /// </summary>
    [DefaultMember("Handle"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("7BF80981-BF32-101A-8BBB-00AA00300CAB"), TypeIdentifier, ComImport]
    public interface IPictureDisp
    {

        [DispId(0)]
        int Handle { [DispId(0)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

    }


}
