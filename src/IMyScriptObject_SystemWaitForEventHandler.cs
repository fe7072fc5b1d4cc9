/*
 * Handler signature taking an Int16 signal and returning nothing; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_SystemWaitForEventHandler (System.Int16 Signal);
}
