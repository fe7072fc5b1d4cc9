/*
 * No-argument, void handler signature for THCOn; marked ComVisible(false).
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_THCOnEventHandler ();
}
