/*
 * Handler signature taking an Int16 data word and returning nothing; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_SendFIFOwordEventHandler (System.Int16 data);
}
