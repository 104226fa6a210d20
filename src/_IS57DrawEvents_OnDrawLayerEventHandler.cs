/*
 * Delegate a managed handler matches to get each layer-draw callback: device context handle, draw
 * action, product and usage settings, and layer number.
 */
namespace ENCX {
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    [ComVisible(false)]
    public delegate void _IS57DrawEvents_OnDrawLayerEventHandler([ComAliasName("stdole.OLE_HANDLE")] int hDC,
                        S57CallBackDrawAction action,
                        [MarshalAs(UnmanagedType.Interface)] S57ProductAndUsage ProductAndUsage,
                        byte Layer);
}
