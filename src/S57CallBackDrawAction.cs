/*
 * The draw action that each layer-draw callback carries.
 */
namespace ENCX {
    /// <summary>
    /// The stage of drawing a layer at which the callback is made.
    /// </summary>
    public enum S57CallBackDrawAction {
        /// <summary>
        /// The layer is about to be drawn.
        /// </summary>
        S57CBDA_PreDraw = 0,
        /// <summary>
        /// The layer has been drawn.
        /// </summary>
        S57CBDA_PostDraw = 1
    }
}
