/*
 * Handler signature taking an Int16 signal and returning a signed byte (SByte).
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate System.SByte  IMyScriptObject_IsActiveEventHandler (System.Int16 Signal);
}
