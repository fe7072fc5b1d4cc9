/*
 * Handler signature taking an Int16 Led and returning a Boolean; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate System.Boolean  IMyScriptObject_GetOEMLedEventHandler (System.Int16 Led);
}
