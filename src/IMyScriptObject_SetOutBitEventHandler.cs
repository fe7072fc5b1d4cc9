/*
 * Handler signature taking Int16 index and bit and returning nothing; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_SetOutBitEventHandler (System.Int16 index, System.Int16 bit);
}
