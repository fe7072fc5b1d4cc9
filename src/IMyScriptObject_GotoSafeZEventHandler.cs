/*
 * No-argument, void handler signature for GotoSafeZ; marked ComVisible(false).
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_GotoSafeZEventHandler ();
}
