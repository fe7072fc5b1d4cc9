/*
 * Handler signature taking an Int16 signal and returning a Boolean; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate System.Boolean  IMyScriptObject_IsOutputActiveEventHandler (System.Int16 Signal);
}
