/*
 * Handler signature taking an Int16 dro index and returning a Double; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate System.Double  IMyScriptObject_GetDROEventHandler (System.Int16 dro);
}
