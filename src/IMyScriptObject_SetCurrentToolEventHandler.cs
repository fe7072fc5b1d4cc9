/*
 * Handler signature taking an Int16 tool and returning nothing; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_SetCurrentToolEventHandler (System.Int16 Tool);
}
