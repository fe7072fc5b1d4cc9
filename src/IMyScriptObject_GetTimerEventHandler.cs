/*
 * Handler signature taking an Int16 timer and returning a Double; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate System.Double  IMyScriptObject_GetTimerEventHandler (System.Int16 timer);
}
