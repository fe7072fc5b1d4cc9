/*
 * Takes its data as an Int16 despite the name, and returns nothing.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_SendFIFObyteEventHandler (System.Int16 data);
}
