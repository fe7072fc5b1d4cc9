/*
 * Handler signature taking Int16 Axis and dir and returning nothing; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_JogOnEventHandler (System.Int16 Axis, System.Int16 dir);
}
