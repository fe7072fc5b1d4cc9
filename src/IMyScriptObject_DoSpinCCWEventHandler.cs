/*
 * No-argument, void handler signature for DoSpinCCW; marked ComVisible(false).
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_DoSpinCCWEventHandler ();
}
