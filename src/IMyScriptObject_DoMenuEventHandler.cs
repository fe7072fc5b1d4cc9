/*
 * Handler signature taking two Int16 arguments, sub then pos, and returning nothing.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_DoMenuEventHandler (System.Int16 sub, System.Int16 pos);
}
