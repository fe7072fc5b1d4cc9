/*
 * Handler signature taking a UInt16 port address and a Byte, and returning an Int16.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate System.Int16  IMyScriptObject_PutPortByteEventHandler (System.UInt16 PortAddress, System.Byte data);
}
