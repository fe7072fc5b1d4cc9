/*
 * Handler signature taking an Int16 Axis and a Double Scale, returning nothing.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_SetScaleEventHandler (System.Int16 Axis, System.Double Scale);
}
