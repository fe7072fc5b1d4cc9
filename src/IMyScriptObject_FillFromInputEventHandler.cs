/*
 * Handler signature taking Int16 slave, startAddress and nBytes and returning an Int16.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate System.Int16  IMyScriptObject_FillFromInputEventHandler (System.Int16 slave, System.Int16 startAddress, System.Int16 nBytes);
}
