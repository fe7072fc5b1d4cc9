/*
 * Handler signature taking an Int16 dro and a Double value, returning nothing.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_SetOEMDROEventHandler (System.Int16 dro, System.Double value);
}
