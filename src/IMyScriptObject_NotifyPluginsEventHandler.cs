/*
 * Handler signature taking an Int16 Message and returning nothing; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_NotifyPluginsEventHandler (System.Int16 Message);
}
