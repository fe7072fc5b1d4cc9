/*
 * Takes no name argument, unlike OpenTeachFile, and returns nothing; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_LoadTeachFileEventHandler ();
}
