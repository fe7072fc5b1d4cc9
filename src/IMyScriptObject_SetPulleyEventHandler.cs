/*
 * Handler signature taking an Int16 pulley and returning nothing; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_SetPulleyEventHandler (System.Int16 pulley);
}
