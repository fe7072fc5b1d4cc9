/*
 * Handler signature taking an Int16 axis and returning nothing; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_SetMachZeroEventHandler (System.Int16 Axis);
}
