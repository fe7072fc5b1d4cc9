/*
 * Handler signature taking a Double value and returning nothing; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_SetToolXEventHandler (System.Double value);
}
