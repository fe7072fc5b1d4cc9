/*
 * Handler signature taking Int16 Led and state and returning nothing; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_SetUserLEDEventHandler (System.Int16 Led, System.Int16 state);
}
