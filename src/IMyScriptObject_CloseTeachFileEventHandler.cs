/*
 * No-argument, void handler signature for CloseTeachFile; marked ComVisible(false).
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_CloseTeachFileEventHandler ();
}
