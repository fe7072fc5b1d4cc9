/*
 * Handler signature taking an Int16 bit and returning an Int16; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate System.Int16  IMyScriptObject_ModGetInputWordEventHandler (System.Int16 bit);
}
