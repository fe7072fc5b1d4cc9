/*
 * Handler signature taking an Int16 word and returning an Int16; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate System.Int16  IMyScriptObject_GetInputEventHandler (System.Int16 word);
}
