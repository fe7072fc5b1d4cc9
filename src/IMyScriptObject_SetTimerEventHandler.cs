/*
 * Handler signature taking an Int16 timer and returning nothing; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_SetTimerEventHandler (System.Int16 timer);
}
