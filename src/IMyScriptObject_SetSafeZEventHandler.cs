/*
 * Handler signature taking a Double SafeZ and returning nothing; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_SetSafeZEventHandler (System.Double SafeZ);
}
