/*
 * Handler signature taking an Int16 axis and returning a Double; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate System.Double  IMyScriptObject_GetToolChangeStartEventHandler (System.Int16 Axis);
}
