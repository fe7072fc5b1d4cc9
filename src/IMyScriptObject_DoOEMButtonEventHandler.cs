/*
 * Handler signature taking an Int16 button argument and returning nothing; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_DoOEMButtonEventHandler (System.Int16 Button);
}
