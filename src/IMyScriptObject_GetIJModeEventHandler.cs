/*
 * Handler signature with no arguments that returns an Int16; marked ComVisible(false).
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate System.Int16  IMyScriptObject_GetIJModeEventHandler ();
}
