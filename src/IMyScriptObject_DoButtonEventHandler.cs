/*
 * Handler signature taking an Int16 function argument and returning nothing; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_DoButtonEventHandler (System.Int16 function);
}
