/*
 * Handler signature taking a UInt16 port address and returning a single Byte.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate System.Byte  IMyScriptObject_GetPortByteEventHandler (System.UInt16 PortAddress);
}
