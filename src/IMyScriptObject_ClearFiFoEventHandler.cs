/*
 * Handler signature with no arguments and no return value; marked ComVisible(false).
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_ClearFiFoEventHandler ();
}
