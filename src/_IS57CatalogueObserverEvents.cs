/*
 * Declares the dispatch-only COM event interface through which the S57 catalogue signals a change;
 * the event carries no data, so a sink must reload its charts itself.
 */
namespace ENCX {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Runtime.CompilerServices;
    /// <summary>
    /// Use this event to determine when a change has occurred within the S57Catalogue.    All charts within the Catalogue should be updated to the latest stored in the Catalogue.
    /// </summary>
    [ComImport()]
    [Guid("CB25F5FC-7CB6-11E1-8889-0024E84637BE")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IS57CatalogueObserverEvents {
        /// <summary>
        /// The event source calls this through IDispatch by dispatch ID 1, so that ID must not
        /// change.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnChanged();
    }
}
