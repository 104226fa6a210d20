/*
 * Declares the dispatch-only COM event interface the chart component calls as it draws each layer.
 * A sink gets the device context handle, the draw action, the product and usage settings and the
 * layer number.
 */
namespace ENCX {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Runtime.CompilerServices;
    /// <summary>
    /// The S57 Draw Events Interface
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [Guid("CB25F655-7CB6-11E1-8889-0024E84637BE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IS57DrawEvents {
        /// <summary>
        /// hDC arrives as a 32-bit int aliased to OLE_HANDLE, not as an IntPtr; Layer is one byte,
        /// so it runs from 0 to 255.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnDrawLayer([ComAliasName("stdole.OLE_HANDLE")] int hDC,
                        S57CallBackDrawAction action,
                        [MarshalAs(UnmanagedType.Interface)] S57ProductAndUsage ProductAndUsage,
                        byte Layer);
    }
}
