/*
 * No-argument, void handler signature for CloseDigFile; marked ComVisible(false).
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_CloseDigFileEventHandler ();
}
