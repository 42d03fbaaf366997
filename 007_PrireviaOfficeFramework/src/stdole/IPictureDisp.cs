namespace stdole
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch-only COM interface; TypeIdentifier lets it match other assemblies' embedded copies
    /// by GUID.
    /// </summary>
    [ComImport, DefaultMember("Handle"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("7BF80981-BF32-101A-8BBB-00AA00300CAB"), TypeIdentifier]
    public interface IPictureDisp
    {
        /// <summary>
        /// Handle has DispId 0, making it the default member.
        /// </summary>
        [DispId(0)]
        int Handle
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
            get;
        }
    }
}
