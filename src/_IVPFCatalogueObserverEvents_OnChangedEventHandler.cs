/*
 * Parameterless delegate for handlers told that the VPF catalogue changed; hidden from COM.
 */
namespace ENCX {
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    [ComVisible(false)]
    public delegate void _IVPFCatalogueObserverEvents_OnChangedEventHandler();
}
