/*
 * The dispatch COM interface of the product and usage settings handed to each layer-draw callback;
 * no caller uses a member of it, so it declares none.
 */
namespace ENCX {
    using System.Runtime.InteropServices;
    /// <summary>
    /// The S57 product and usage settings in force as a layer is drawn.
    /// </summary>
    [ComImport()]
    [Guid("DC2E6E83-5FA8-4E29-AA6D-CB2291BBEA05")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface S57ProductAndUsage {
    }
}
