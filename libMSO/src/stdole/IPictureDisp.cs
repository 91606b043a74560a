/*
 * Imports the OLE picture dispatch interface as an IDispatch-only COM type that exposes its handle
 * as the default member.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace stdole
{
    [DefaultMember("Handle"), Guid("7BF80981-BF32-101A-8BBB-00AA00300CAB"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPictureDisp
    {
        /// <summary>
        /// DispId 0 is the IDispatch default value, which pairs with the DefaultMember attribute.
        /// </summary>
        [DispId(0)]
        int Handle { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        get; }
    }
}
