/*
 * Handler signature taking Int16 index and bit and returning an Int16; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate System.Int16  IMyScriptObject_GetInBitEventHandler (System.Int16 index, System.Int16 bit);
}
