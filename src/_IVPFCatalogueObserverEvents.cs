/*
 * Declares the dispatch-only COM event interface through which the VPF catalogue reports a change,
 * with the same empty signature as its handler delegate.
 */
namespace ENCX {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Runtime.CompilerServices;
    [ComImport()]
    [Guid("CB25F6A4-7CB6-11E1-8889-0024E84637BE")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IVPFCatalogueObserverEvents {
        /// <summary>
        /// Called through IDispatch by dispatch ID 1, with no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnChanged();
    }
}
