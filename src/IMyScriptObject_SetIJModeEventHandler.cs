/*
 * Handler signature taking an Int16 mode and returning nothing; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_SetIJModeEventHandler (System.Int16 mode);
}
