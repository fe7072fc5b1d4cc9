/*
 * Handler signature with no arguments that returns an Int32; marked ComVisible(false).
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate System.Int32  IMyScriptObject_GetMyWindowsHandleEventHandler ();
}
