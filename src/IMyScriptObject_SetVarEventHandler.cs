/*
 * Handler signature taking an Int16 var and a Double value, returning nothing.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_SetVarEventHandler (System.Int16 var, System.Double value);
}
