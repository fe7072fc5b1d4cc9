/*
 * Handler signature taking an Int16 word and returning nothing; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_SetOutputEventHandler (System.Int16 word);
}
