/*
 * Handler signature with no arguments that returns an unsigned UInt16; marked ComVisible(false).
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate System.UInt16  IMyScriptObject_IsMovingEventHandler ();
}
