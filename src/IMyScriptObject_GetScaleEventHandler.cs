/*
 * Handler signature taking an Int16 axis and returning a Double; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate System.Double  IMyScriptObject_GetScaleEventHandler (System.Int16 Axis);
}
