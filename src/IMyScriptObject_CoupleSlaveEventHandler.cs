/*
 * Handler signature taking an Int16 state and returning nothing; not COM-visible.
 */
namespace Melreren {
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void  IMyScriptObject_CoupleSlaveEventHandler (System.Int16 state);
}
