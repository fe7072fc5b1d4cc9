/*
 * Handler signature taking an Int16 var and returning a Double; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate System.Double  IMyScriptObject_GetVarEventHandler (System.Int16 var);
}
