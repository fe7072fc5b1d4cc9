/*
 * Handler signature taking an Int16 page and returning nothing; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_SetPageEventHandler (System.Int16 page);
}
