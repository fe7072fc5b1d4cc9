/*
 * No-argument, void handler signature for EndTHC; marked ComVisible(false).
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_EndTHCEventHandler ();
}
