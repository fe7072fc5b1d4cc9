/*
 * Takes Silent as an Int32, not the Int16 used elsewhere, and returns nothing.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_VerifyAxisEventHandler (System.Int32 Silent);
}
