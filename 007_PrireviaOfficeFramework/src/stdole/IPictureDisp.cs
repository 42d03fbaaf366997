namespace stdole
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch-only COM interface. This is the one copy the parts share by reference, so it is not
    /// marked TypeIdentifier: an embedded type cannot be used from another assembly.
    /// </summary>
    [ComImport, DefaultMember("Handle"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("7BF80981-BF32-101A-8BBB-00AA00300CAB")]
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
