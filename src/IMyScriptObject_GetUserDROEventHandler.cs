/*
 * Handler signature taking an Int16 dro and returning a Double; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate System.Double  IMyScriptObject_GetUserDROEventHandler (System.Int16 dro);
}
