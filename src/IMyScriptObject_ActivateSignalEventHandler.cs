/*
 * Handler signature taking an Int16 signal and returning nothing; marked ComVisible(false).
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_ActivateSignalEventHandler (System.Int16 Signal);
}
