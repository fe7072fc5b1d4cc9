/*
 * Handler signature taking an Int16 time and returning nothing; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_SleepEventHandler (System.Int16 time);
}
